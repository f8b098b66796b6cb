/*
 * Tests the Express page's execute button and the Memory page. Execute should delete temp and
 * trash files and report the released memory and disk amounts. Those amounts are cleared on
 * leaving the page, and a page switch during a run must not stop a later run from working. The
 * Memory page's used and free figures are checked against ComputerInfo. Its check button must open
 * a dialog with the right verdict, and its two checkboxes must be kept for the next view.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views;
using Alririo.Empowering.ePerformance.Views.Resources;
using Alririo.Empowering.Shared;
using Alririo.Empowering.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Xunit;

namespace Alririo.Empowering.ePerformance.Tests
{
	public class MemoryViewTests : ViewTest
	{
		/// <summary>
		/// A number with an optional dot or comma decimal part, one space, then B, KB, MB or GB.
		/// </summary>
		private static readonly Regex Size = new Regex(@"^\d+([.,]\d+)? (B|KB|MB|GB)$");

		[Fact]
		public void ExecuteFreesMemoryAndTheExpressItems()
		{
			// Turns on advanced mode so the Memory icon is visible and can be clicked later.
			RegControl.RegSetValue("HKCU\\" + this.Configuration + "\\AdvanceMode", 1);
			// The 1 MiB file sits in a subfolder, so the cleanup must reach below the top of the
			// temp folder.
			string tmp = MakeFile(Path.Combine(Path.GetTempPath(), "sub"), "big.tmp", 1 << 20);
			string bin = MakeFile(this.Trash, "deleted.doc", 1 << 20);
			// The test keeps its own reference to the disk presenter so it can read the sizes
			// before and after the run.
			DiskPresenter disk = new DiskPresenter();
			MainView main = this.Show(new MainView(new MemoryPresenter(), disk, new SpeedPresenter()));
			ExpressView express = (ExpressView)main.Presenter.ExpressView;
			ImageButton execute = Field<ImageButton>(express, "btnExecute");
			ValueLabel releasedMemory = Field<ValueLabel>(express, "indicatorLabelReleasedMem");
			ValueLabel releasedDisk = Field<ValueLabel>(express, "indicatorLabelReleasedDisk");
			Assert.False(releasedDisk.Visible);
			// The total includes internet temp files, which are not required to reach zero
			// afterwards.
			long before = disk.TmpInternetFilesSize + disk.TmpSystemFilesSize + disk.RecycleBinSize;

			execute.PerformClick();

			Assert.False(File.Exists(tmp) || File.Exists(bin));
			Assert.Equal(0, disk.TmpSystemFilesSize + disk.RecycleBinSize);
			// 2 << 20 is 2,097,152 bytes, the two 1 MiB files made above.
			Assert.True(before >= 2 << 20);
			Assert.True(releasedMemory.Visible && releasedDisk.Visible);
			Assert.Matches(Size, releasedMemory.Text);
			// The disk amount shown is the whole total measured before the run, formatted with the
			// same GetSizeString arguments.
			Assert.Equal(Common.GetSizeString(before, null, 2), releasedDisk.Text);
			Assert.True(execute.Enabled);

			Click(Field<ImageRadio>(main, "memoryIcon"));
			Assert.False(Field<System.Windows.Forms.Label>(express, "labelReleasedDisk").Visible);
			// Leaving the Express page blanks both released amounts.
			Assert.Equal(string.Empty, releasedMemory.Text);
			Assert.Equal(string.Empty, releasedDisk.Text);

			// A page switch while a run is under way leaves the button and the next run whole.
			bool switched = false;
			// On the first released-memory text other than the zero size, while execute is still
			// running, the handler moves to the Memory page once.
			releasedMemory.TextChanged += delegate
			{
				if (!switched && releasedMemory.Text != Common.GetSizeString(0f, null, 0))
				{
					switched = true;
					Click(Field<ImageRadio>(main, "memoryIcon"));
				}
			};
			// The run starts from the Express page, so the handler's switch really happens
			// mid-run.
			Click(Field<ImageRadio>(main, "expressIcon"));
			execute.PerformClick();
			Assert.True(switched);
			Click(Field<ImageRadio>(main, "expressIcon"));
			// Earlier runs emptied the temp folder, so the next run should report exactly these
			// 3000 bytes.
			MakeFile(Path.GetTempPath(), "later.tmp", 3000);
			Assert.True(execute.Enabled);
			execute.PerformClick();
			Assert.Equal(Common.GetSizeString(3000f, null, 2), releasedDisk.Text);
		}

		[Fact]
		public void MemoryPageShowsUsedAndFreeAndOptimizes()
		{
			MemoryView view = this.Show(new MemoryView(new MemoryPresenter()));
			// Expected form is whole megabytes followed by a whole percentage in brackets.
			Match used = Regex.Match(Field<ValueLabel>(view, "lblUsed").Text, @"^(\d+) MB \((\d+)%\)$");
			Match free = Regex.Match(Field<ValueLabel>(view, "lblFree").Text, @"^(\d+) MB \((\d+)%\)$");
			Assert.True(used.Success && free.Success);
			long totalMB = (long)(new ComputerInfo().TotalPhysicalMemory / (1024 * 1024));
			// One megabyte of slack on either side allows for rounding each figure separately.
			Assert.InRange(long.Parse(used.Groups[1].Value) + long.Parse(free.Groups[1].Value), totalMB - 1, totalMB + 1);
			Assert.Equal(100, int.Parse(used.Groups[2].Value) + int.Parse(free.Groups[2].Value));

			Alririo.Empowering.Windows.Forms.ProgressBar bar = Field<Alririo.Empowering.Windows.Forms.ProgressBar>(view, "pgbMemory");
			// Resetting the bar to 0 means only the optimize click can bring it into 1 to 100.
			bar.Value = 0;
			Field<Alririo.Empowering.Windows.Forms.Button>(view, "btnOptimize").PerformClick();
			Assert.InRange(bar.Value, 1, 100);
		}

		[Fact]
		public void CheckSaysWhetherAnUpgradeIsNeeded()
		{
			MemoryView view = this.Show(new MemoryView(new MemoryPresenter()));
			string caption = null;
			string info = null;
			// This Forms timer ticks on the message loop, so it can find and close the DiskDialog
			// and record its texts before PerformClick returns.
			Timer closer = new Timer();
			closer.Interval = 100;
			closer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					DiskDialog dialog = form as DiskDialog;
					if (dialog != null)
					{
						caption = dialog.Text;
						info = dialog.InfoText;
						dialog.Close();
						return;
					}
				}
			};
			closer.Start();
			ComputerInfo computer = new ComputerInfo();
			// Upgrade means used memory is at least 80% of total, compared in whole numbers by
			// multiplying both sides; for example, a total of 16 GB with 3 GB available is 81.25%
			// used, so an upgrade is expected.
			bool upgrade = (computer.TotalPhysicalMemory - computer.AvailablePhysicalMemory) * 100 >= computer.TotalPhysicalMemory * 80;

			Field<Alririo.Empowering.Windows.Forms.Button>(view, "btnCheck").PerformClick();

			closer.Dispose();
			Assert.Equal(stringsResources.MemUsageCheckDialogCaption, caption);
			Assert.Equal(upgrade ? stringsResources.NeedMemoryUpgrade : stringsResources.NoNeedMemoryUpgrade, info);
		}

		[Fact]
		public void AdministratorSettingsAreKept()
		{
			MemoryView view = this.Show(new MemoryView(new MemoryPresenter()));
			Alririo.Empowering.Windows.Forms.CheckBox optimize = Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "chkOpt");
			Alririo.Empowering.Windows.Forms.CheckBox inform = Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "chkInform");
			// Setup cleared the registry, so both settings start off.
			Assert.False(optimize.Checked || inform.Checked);

			Click(optimize);

			// A new view sees the change with no apply step, so each click is saved at once.
			MemoryView second = this.Show(new MemoryView(new MemoryPresenter()));
			Assert.True(Field<Alririo.Empowering.Windows.Forms.CheckBox>(second, "chkOpt").Checked);
			Assert.False(Field<Alririo.Empowering.Windows.Forms.CheckBox>(second, "chkInform").Checked);

			// Both clicks go to the first view, which is still shown in the form.
			Click(inform);
			Click(optimize);

			MemoryView third = this.Show(new MemoryView(new MemoryPresenter()));
			Assert.False(Field<Alririo.Empowering.Windows.Forms.CheckBox>(third, "chkOpt").Checked);
			Assert.True(Field<Alririo.Empowering.Windows.Forms.CheckBox>(third, "chkInform").Checked);
		}
	}
}
