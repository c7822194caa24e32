using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

// Windows Forms runs on one thread at a time here, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AquaMaker.Tests
{
	/// <summary>
	/// Drives the program's own forms: private members are reached by reflection, modal dialogs
	/// are answered from a timer on the UI thread while the handler that opened them waits.
	/// </summary>
	internal static class Ui
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Builds the main window as Program.Main does: the caption first, then MainForm, shown.
		/// </summary>
		internal static MainForm Open()
		{
			MsgBox.Caption = "AquaMaker2";
			var form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		// A private field of a base class is found on that class only.
		private static FieldInfo Field(object target, string name)
		{
			var type = target.GetType();
			while (type.GetField(name, Members) == null)
				type = type.BaseType;
			return type.GetField(name, Members);
		}

		internal static T Get<T>(object target, string name)
		{
			return (T)Field(target, name).GetValue(target);
		}

		internal static void Set(object target, string name, object value)
		{
			Field(target, name).SetValue(target, value);
		}

		internal static object Call(object target, string name, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(name, Members).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Once the program's message loop is idle, hands its main window to act, then closes it.
		/// It names no MainForm: the About test calls it in a domain that has not yet run
		/// AquaMaker.exe, and loading the program's types there first would load them twice.
		/// </summary>
		internal static void WhenStarted(Action<Form> act)
		{
			EventHandler idle = null;
			idle = (s, e) =>
			{
				Application.Idle -= idle;
				var form = Application.OpenForms.Cast<Form>().Single();
				act(form);
				form.Close();
			};
			Application.Idle += idle;
		}

		/// <summary>
		/// The design as Save writes it, without the file.
		/// </summary>
		internal static byte[] Bytes(Data data)
		{
			var stream = new System.IO.MemoryStream();
			ChunkSerializer.Serialize(stream, AquaMaker.Data.SerializationPrefix, data);
			return stream.ToArray();
		}

		internal static Data Read(byte[] bytes)
		{
			var data = new Data();
			ChunkSerializer.Unserialize(new System.IO.MemoryStream(bytes), AquaMaker.Data.SerializationPrefix, data);
			return data;
		}

		internal static Data Data(MainForm form)
		{
			return Get<Data>(form, "data");
		}

		internal static Bitmap Preview(MainForm form)
		{
			return (Bitmap)Get<Image>(Get<PreviewControl>(form, "previewControl"), "image");
		}

		/// <summary>
		/// Pumps messages until the program's delayed timers (300 and 500 ms) have fired.
		/// </summary>
		internal static void Settle()
		{
			var watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < 800)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs show, which opens a modal dialog, and answers that dialog with answer.
		/// </summary>
		internal static void Modal(Action show, Action<Form> answer)
		{
			Exception failure = null;
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						answer(dialog);
					}
					catch (Exception ex)
					{
						failure = ex;
						dialog.Close();
					}
				};
				timer.Start();
				show();
			}
			if (failure != null)
				throw failure;
		}

		/// <summary>
		/// Answers a file dialog with path, as a user who types it and presses the dialog's button.
		/// </summary>
		internal static void ChooseFile(Form dialog, string path)
		{
			var fileDialog = Get<CommonDialog>(dialog, "owner");
			Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
			Get<Button>(fileDialog, "openSaveButton").PerformClick();
		}

		/// <summary>
		/// The size and a grid of pixels: two renders that differ in it look different.
		/// </summary>
		internal static string Signature(Bitmap bitmap)
		{
			var pixels = new System.Text.StringBuilder(bitmap.Size.ToString());
			for (int y = 0; y < bitmap.Height; y += 3)
				for (int x = 0; x < bitmap.Width; x += 3)
					pixels.Append(bitmap.GetPixel(x, y).ToArgb().ToString("X8"));
			return pixels.ToString();
		}

		internal static string TempPath(string extension)
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + extension);
		}

		internal static Color Pixel(Bitmap bitmap, float x, float y)
		{
			return bitmap.GetPixel((int)(bitmap.Width * x), (int)(bitmap.Height * y));
		}
	}
}
