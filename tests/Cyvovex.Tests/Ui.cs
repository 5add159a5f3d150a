using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

// The program's tables are static: tests must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cyvovex.Tests
{
	/// <summary>
	/// Drives the program's forms from a test: private handlers and fields by name, and the
	/// modal boxes they open answered and recorded.
	/// </summary>
	static class Ui
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static object Call(object target, string method, params object[] args)
		{
			try { return target.GetType().GetMethod(method, All).Invoke(target, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, All).GetValue(target);

		public static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

		public static void Mouse(object target, string handler, MouseButtons button, int x, int y) =>
			Call(target, handler, null, new MouseEventArgs(button, 1, x, y, 0));

		/// <summary>Runs act; every modal box it opens is closed with answer, and its text kept.</summary>
		public static List<string> Answer(Action act, DialogResult answer = DialogResult.OK)
		{
			var seen = new List<string>();
			var open = new HashSet<Form>();
			foreach (Form f in Application.OpenForms) open.Add(f);
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
				{
					if (open.Contains(f) || !f.Modal) continue;
					// Mono's MessageBox draws its text and keeps it in a field
					var fields = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
						.Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f));
					seen.Add(f.Text + "|" + string.Join("|", Texts(f).Concat(fields)));
					f.DialogResult = answer;
					f.Close();
				}
			};
			timer.Start();
			try { act(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		/// <summary>
		/// Runs act with every PrintDocument of the form printing to preview pages; returns the
		/// pages each printed document made, by field name (documents not printed are absent).
		/// </summary>
		public static Dictionary<string, List<System.Drawing.Image>> Pages(Form form, Action act)
		{
			var pages = new Dictionary<string, List<System.Drawing.Image>>();
			foreach (var fi in form.GetType().GetFields(All).Where(x => x.FieldType == typeof(PrintDocument)))
			{
				var doc = (PrintDocument)fi.GetValue(form);
				if (doc == null) continue;
				var preview = new PreviewPrintController();
				doc.PrintController = preview;
				doc.EndPrint += (s, e) =>
				{
					if (!pages.ContainsKey(fi.Name)) pages[fi.Name] = new List<System.Drawing.Image>();
					pages[fi.Name].AddRange(preview.GetPreviewPageInfo().Select(p => p.Image));
				};
			}
			act();
			return pages;
		}

		/// <summary>The page's pixels as ARGB values, row after row.</summary>
		public static int[] Pixels(System.Drawing.Image page)
		{
			var bmp = (System.Drawing.Bitmap)page;
			var data = bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height),
				System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			var px = new int[bmp.Width * bmp.Height];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, px, 0, px.Length);
			bmp.UnlockBits(data);
			return px;
		}

		static IEnumerable<string> Texts(Control c)
		{
			foreach (Control k in c.Controls)
			{
				yield return k.Text;
				foreach (var t in Texts(k)) yield return t;
			}
		}
	}
}
