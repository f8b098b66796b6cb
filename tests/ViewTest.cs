/*
 * Base class for the view tests, which share the registry, the temp folder and the trash, so the
 * assembly turns off parallel test runs. The constructor checks that the temp folder, HOME and
 * XDG_DATA_HOME all point under the scratch root. It then deletes the plug-in's registry trees,
 * recreates both folders empty and shows the form. Tests add views through Show, reach private
 * members through Field, and raise clicks through Click. Dispose closes the form.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alririo.Empowering.ePerformance.Tests
{
	/// <summary>
	/// Starts each test on empty scratch folders and registry keys, and shows views in a form.
	/// </summary>
	public abstract class ViewTest : IDisposable
	{
		protected readonly string Configuration = "SOFTWARE\\Alririo\\Empowering Technology 2.0\\Framework\\Plugins\\ePerformance\\Configuration";

		protected readonly Form Form = new Form();

		protected ViewTest()
		{
			// The plug-in empties the temp folder and the trash: only ever the test run's scratch ones.
			Assert.StartsWith("/tmp/ePerformance-tests/", Path.GetTempPath());
			Assert.StartsWith("/tmp/ePerformance-tests/", Environment.GetEnvironmentVariable("HOME"));
			Assert.StartsWith("/tmp/ePerformance-tests/", Environment.GetEnvironmentVariable("XDG_DATA_HOME"));
			// Passing false means a key that is already gone does not throw.
			Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Alririo", false);
			Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft", false);
			foreach (string folder in new string[] { Path.GetTempPath(), this.Trash })
			{
				if (Directory.Exists(folder))
				{
					Directory.Delete(folder, true);
				}
				Directory.CreateDirectory(folder);
			}
			this.Form.ClientSize = new System.Drawing.Size(506, 435);
			this.Form.Show();
		}

		protected string Trash
		{
			get
			{
				// The trash folder sits under XDG_DATA_HOME, which the constructor has already
				// checked.
				return Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "Trash", "files");
			}
		}

		protected T Show<T>(T control) where T : Control
		{
			this.Form.Controls.Add(control);
			// Pumping messages lets load and layout handlers run before the test reads the
			// control.
			Application.DoEvents();
			return control;
		}

		protected static T Field<T>(object owner, string name)
		{
			// Walks up the base types because a private field declared on a base class is not
			// returned for the derived type; throws MissingFieldException if no type has the
			// field.
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
				{
					return (T)field.GetValue(owner);
				}
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		/// <summary>
		/// A user's click, where Control.PerformClick is not there.
		/// </summary>
		protected static void Click(Control control)
		{
			// A hidden or disabled control fails here, as a user could not click it either.
			Assert.True(control.Visible && control.Enabled, control.Name + " can be clicked");
			// Calls the protected OnClick, which raises the control's Click handlers.
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		protected static string MakeFile(string folder, string name, int size)
		{
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			// Writes a zero-filled file of exactly size bytes, overwriting any file with the same
			// name.
			File.WriteAllBytes(path, new byte[size]);
			return path;
		}

		public void Dispose()
		{
			// Disposing the form also disposes every view that Show added to it.
			this.Form.Dispose();
		}
	}
}
