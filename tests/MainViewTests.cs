/*
 * Tests MainView built from new Memory, Disk and Speed presenters and shown in the base class's
 * form. The page is always read back as the last control in MainView.Controls. One test checks the
 * opening Express page and the icon captions. One checks that icon clicks swap pages and reuse
 * each page's view. One checks that the Express show/hide button toggles AdvanceMode and the three
 * advanced icons, and that the mode carries over to a later MainView.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views;
using Alririo.Empowering.ePerformance.Views.Resources;
using Alririo.Empowering.Shared;
using Alririo.Empowering.Windows.Forms;
using Xunit;

namespace Alririo.Empowering.ePerformance.Tests
{
	public class MainViewTests : ViewTest
	{
		/// <summary>
		/// Each call adds another MainView to the same form, and Show pumps pending messages before
		/// returning it.
		/// </summary>
		private MainView NewMainView()
		{
			return this.Show(new MainView(new MemoryPresenter(), new DiskPresenter(), new SpeedPresenter()));
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException if MainView has no controls, because the index would
		/// be -1.
		/// </summary>
		private static Control Page(MainView main)
		{
			// The page is the control that LoadControl added last.
			return main.Controls[main.Controls.Count - 1];
		}

		[Fact]
		public void NewMainViewShowsTheExpressPageWithLabelledIcons()
		{
			MainView main = this.NewMainView();

			Assert.IsType<ExpressView>(Page(main));
			// The shown page is the very instance the presenter holds, not a copy.
			Assert.Same(main.Presenter.ExpressView, Page(main));
			Assert.True(Page(main).Visible);
			Assert.Equal(stringsResources.ExpressIconText, Field<ImageRadio>(main, "expressIcon").Text);
			Assert.Equal(stringsResources.MemoryIconText, Field<ImageRadio>(main, "memoryIcon").Text);
			Assert.Equal(stringsResources.DiskIconText, Field<ImageRadio>(main, "diskIcon").Text);
			Assert.Equal(stringsResources.SpeedIconText, Field<ImageRadio>(main, "speedIcon").Text);
			// Expects exactly four entries in PageSwitches.
			Assert.Equal(4, main.PageSwitches.Count);
		}

		[Fact]
		public void IconsSwitchPagesAndReuseTheirViews()
		{
			// The advanced icons must be visible before Click will accept them, so the mode is
			// switched on in the configuration key first.
			RegControl.RegSetValue("HKCU\\" + this.Configuration + "\\AdvanceMode", 1);
			MainView main = this.NewMainView();
			Control express = Page(main);
			// Unchecking an icon raises the same event: the page shown stays the checked icon's.
			main.Presenter.EnterPage(EPerformancePage.Disk);
			Assert.Same(express, Page(main));

			Click(Field<ImageRadio>(main, "memoryIcon"));
			Control memory = Page(main);
			Assert.IsType<MemoryView>(memory);
			// The previous page is taken out of Controls, not only hidden.
			Assert.False(main.Controls.Contains(express));
			Assert.False(express.Visible);
			Assert.True(Field<ImageRadio>(main, "memoryIcon").Checked);
			Assert.False(Field<ImageRadio>(main, "expressIcon").Checked);

			Click(Field<ImageRadio>(main, "diskIcon"));
			Assert.IsType<DiskView>(Page(main));
			Assert.False(main.Controls.Contains(memory));
			// The Disk page refreshes its figures from its first visit on.
			MakeFile(Path.GetTempPath(), "new.tmp", 3000);
			Timer refresh = Field<Timer>(Page(main), "myTimer");
			Assert.True(refresh != null && refresh.Enabled, "the Disk page's refresh runs");
			// Calls the timer's protected OnTick directly, which raises Tick at once instead of
			// waiting for the interval.
			typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(refresh, new object[] { EventArgs.Empty });
			Assert.Equal(Common.GetSizeString(3000f, null, 2), Field<System.Windows.Forms.Label>(Page(main), "labelTmpSystemFiles").Text);

			Click(Field<ImageRadio>(main, "speedIcon"));
			Assert.IsType<SpeedView>(Page(main));
			Assert.Equal(7, main.Controls.Count);

			Click(Field<ImageRadio>(main, "memoryIcon"));
			// Coming back to a page gives the same view instance created on its first visit.
			Assert.Same(memory, Page(main));
			Click(Field<ImageRadio>(main, "expressIcon"));
			Assert.Same(express, Page(main));
			Assert.True(express.Visible);
		}

		[Fact]
		public void ShowHideButtonKeepsTheModeAndShowsTheAdvancedIcons()
		{
			// The registry was cleared at setup, so this view starts with AdvanceMode off.
			MainView main = this.NewMainView();
			ExpressView express = (ExpressView)Page(main);
			Alririo.Empowering.Windows.Forms.Button button = Field<Alririo.Empowering.Windows.Forms.Button>(express, "button1");
			Assert.False(express.AdvanceMode);
			Assert.Equal(stringsResources.Show, button.Text);
			Assert.False(Field<ImageRadio>(main, "memoryIcon").Visible);

			button.PerformClick();

			Assert.True(express.AdvanceMode);
			Assert.Equal(stringsResources.Hide, button.Text);
			Assert.True(Field<ImageRadio>(main, "memoryIcon").Visible);
			Assert.True(Field<ImageRadio>(main, "diskIcon").Visible);
			Assert.True(Field<ImageRadio>(main, "speedIcon").Visible);

			// The second view uses new presenters, yet it opens with the advanced icons and the
			// Hide caption, so the mode outlives the first view.
			MainView second = this.NewMainView();
			Assert.True(Field<ImageRadio>(second, "diskIcon").Visible);
			Assert.Equal(stringsResources.Hide, Field<Alririo.Empowering.Windows.Forms.Button>(second.Presenter.ExpressView, "button1").Text);

			// A second click turns the mode back off and hides the advanced icons again.
			button.PerformClick();

			Assert.False(express.AdvanceMode);
			Assert.Equal(stringsResources.Show, button.Text);
			Assert.False(Field<ImageRadio>(main, "speedIcon").Visible);
		}
	}
}
