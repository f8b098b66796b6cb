using System.IO;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views;
using Alririo.Empowering.ePerformance.Views.Resources;
using Alririo.Empowering.Shared;
using Microsoft.Win32;
using Xunit;

namespace Alririo.Empowering.ePerformance.Tests
{
	public class DiskViewTests : ViewTest
	{
		/// <summary>
		/// This folder sits beside the temp folder, not inside it. That way the temp-system figure
		/// counts only c.tmp (3072).
		/// </summary>
		private readonly string cache = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "..", "cache"));
		private readonly string cookies = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "..", "cookies"));

		public DiskViewTests()
		{
			foreach (string folder in new string[] { this.cache, this.cookies })
			{
				if (Directory.Exists(folder))
				{
					// The base class clears only temp and trash, so these two sibling folders are
					// cleared here.
					Directory.Delete(folder, true);
				}
			}
			// Stores the scratch folders under the Cache and Cookies names, so the disk items use
			// them and not real user folders.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders"))
			{
				key.SetValue("Cache", this.cache);
				key.SetValue("Cookies", this.cookies);
			}
			// The cache holds 1000 bytes in a subfolder plus 536 at the top, which gives the 1536
			// asserted below. This checks that nested files count.
			MakeFile(Path.Combine(this.cache, "page"), "a.html", 1000);
			MakeFile(this.cache, "b.js", 536);
			MakeFile(Path.GetTempPath(), "c.tmp", 3072);
			// Three files give "3" records. Cookies are counted by file, not by size.
			MakeFile(this.cookies, "one.txt", 10);
			MakeFile(this.cookies, "two.txt", 10);
			MakeFile(this.cookies, "three.txt", 10);
			MakeFile(this.Trash, "old.doc", 2048);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\TypedURLs"))
			{
				// Two values give the "2" typed-URL records.
				key.SetValue("url1", "http://localhost/1");
				key.SetValue("url2", "http://localhost/2");
			}
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage2"))
			{
				// One stored value gives the "1" saved-password record.
				key.SetValue("site", new byte[] { 1, 2, 3 });
			}
		}

		private static string Text(DiskView view, string label)
		{
			return Field<System.Windows.Forms.Label>(view, label).Text;
		}

		[Fact]
		public void DiskPageShowsTheSixFigures()
		{
			DiskView view = this.Show(new DiskView(new DiskPresenter()));

			Assert.Equal(Common.GetSizeString(1536f, null, 2), Text(view, "labelTmpInternetFiles"));
			Assert.Equal(Common.GetSizeString(3072f, null, 2), Text(view, "labelTmpSystemFiles"));
			Assert.Equal("3" + stringsResources.Record, Text(view, "labelInternetCookies"));
			Assert.Equal(Common.GetSizeString(2048f, null, 2), Text(view, "labelRecycleBinFiles"));
			Assert.Equal("2" + stringsResources.Record, Text(view, "labelRecentlyAccessedURLs"));
			Assert.Equal("1" + stringsResources.Record, Text(view, "labelSavedInternetPwds"));
		}

		[Fact]
		public void ClearEmptiesJustTheTickedItems()
		{
			DiskView view = this.Show(new DiskView(new DiskPresenter()));
			Alririo.Empowering.Windows.Forms.Button clear = Field<Alririo.Empowering.Windows.Forms.Button>(view, "buttonClear");
			Assert.False(clear.Enabled);
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTmpInternetFiles"));
			Assert.True(clear.Enabled);
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTmpInternetFiles"));
			Assert.False(clear.Enabled);
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxTmpInternetFiles"));
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxInternetCookies"));
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxRecycleBinFiles"));
			Click(Field<Alririo.Empowering.Windows.Forms.CheckBox>(view, "checkBoxRecentlyAccessedURLs"));

			clear.PerformClick();

			// Clear turns off again because emptying leaves no box ticked.
			Assert.False(clear.Enabled);
			Assert.Empty(Directory.GetFileSystemEntries(this.cache));
			Assert.Empty(Directory.GetFileSystemEntries(this.cookies));
			Assert.Empty(Directory.GetFileSystemEntries(this.Trash));
			Assert.Equal(Common.GetSizeString(0f, null, 2), Text(view, "labelTmpInternetFiles"));
			Assert.Equal("0" + stringsResources.Record, Text(view, "labelInternetCookies"));
			Assert.Equal(Common.GetSizeString(0f, null, 2), Text(view, "labelRecycleBinFiles"));
			Assert.Equal("0" + stringsResources.Record, Text(view, "labelRecentlyAccessedURLs"));
			// The unticked items keep their files, values and figures.
			Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "c.tmp")));
			Assert.Equal(Common.GetSizeString(3072f, null, 2), Text(view, "labelTmpSystemFiles"));
			Assert.Equal("1" + stringsResources.Record, Text(view, "labelSavedInternetPwds"));
		}

		[Fact]
		public void EmptyingRemovesALinkWithoutFollowingIt()
		{
			// This folder lies outside temp and is reached only through the link made next.
			string outside = MakeFile(Path.Combine(this.cookies, "..", "outside"), "keep.txt", 4096);
			string link = Path.Combine(Path.GetTempPath(), "link");
			// WaitForExit makes sure the link exists before anything is measured. The test needs
			// an ln command on the path.
			System.Diagnostics.Process.Start("ln", "-s \"" + Path.GetDirectoryName(outside) + "\" \"" + link + "\"").WaitForExit();
			DiskPresenter disk = new DiskPresenter();
			long measured = disk.TmpSystemFilesSize;

			disk.EmptyTmpSystemFiles(false);

			// 3072 is c.tmp alone, so the 4096 bytes behind the link were not counted.
			Assert.Equal(3072, measured);
			Assert.True(File.Exists(outside));
			// The link itself is gone, while the file it pointed to is still there.
			Assert.Empty(Directory.GetFileSystemEntries(Path.GetTempPath()));
		}
	}
}
