/*
 * Tests that SpeedView's apply button is enabled only while the five checkboxes differ from what
 * is saved, and that applying saves them for a new presenter and a new view.
 */
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views;
using Xunit;

namespace Alririo.Empowering.ePerformance.Tests
{
	public class SpeedViewTests : ViewTest
	{
		/// <summary>
		/// The order matches the presenter properties compared in the test below.
		/// </summary>
		private static readonly string[] Boxes = { "checkBoxTurboStartup", "checkBoxTurboShutdown", "checkBoxPerfEnhance", "checkBoxDiskDefrag", "checkBoxNetworkBooster" };

		[Fact]
		public void ApplyKeepsTheFiveSettings()
		{
			SpeedView view = this.Show(new SpeedView(new SpeedPresenter()));
			Alririo.Empowering.Windows.Forms.Button apply = Field<Alririo.Empowering.Windows.Forms.Button>(view, "buttonApply");
			Assert.False(apply.Enabled);
			foreach (string box in Boxes)
			{
				Assert.False(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, box).Checked);
			}

			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTurboStartup"));
			Assert.True(apply.Enabled);
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTurboStartup"));
			// Checking and then unchecking the same box returns to the saved state, which disables
			// apply again.
			Assert.False(apply.Enabled);
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTurboShutdown"));
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxNetworkBooster"));

			apply.PerformClick();

			Assert.False(apply.Enabled);
			// A fresh presenter reads back the saved values: only Turbo Shutdown and Network
			// Booster were checked.
			SpeedPresenter kept = new SpeedPresenter();
			Assert.Equal(new bool[] { false, true, false, false, true }, new bool[] { kept.TurboStartup, kept.TurboShutdown, kept.PerfEnhance, kept.DiskDefrag, kept.NetworkBooster });
			SpeedView second = this.Show(new SpeedView(new SpeedPresenter()));
			foreach (string box in Boxes)
			{
				// Each box in the new view must match the first view's box after apply.
				Assert.Equal(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, box).Checked, Field<Alririo.Empowering.Windows.Forms.CheckBox>(second, box).Checked);
			}
			Assert.False(Field<Alririo.Empowering.Windows.Forms.Button>(second, "buttonApply").Enabled);
		}
	}
}
