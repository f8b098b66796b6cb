using System;
using System.Windows.Forms;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views;

namespace ExampleHost
{
	/// <summary>
	/// Does the framework shell's part and no more: one window that shows the plug-in's MainView.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Form form = new Form();
			form.Text = "ePerformance";
			form.ClientSize = new System.Drawing.Size(506, 435);
			form.Controls.Add(new MainView(new MemoryPresenter(), new DiskPresenter(), new SpeedPresenter()));
			Application.Run(form);
		}
	}
}
