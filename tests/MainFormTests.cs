/*
 * Drives MainForm end to end under xUnit by finding its controls and menu items, pressing them,
 * and reading back label texts. A WinForms timer is started before the form is shown, and every 50
 * ms it closes any other open form and records that form's caption in dismissed. Because a modal
 * message box or dialog keeps pumping messages, the timer still ticks while one is open, so the
 * test thread is not blocked. A test can set onDialog to handle the dialog itself instead. Tests
 * run one at a time, as the assembly attribute requires.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TemperatureConverter.Tests
{
	// Drives the real MainForm through its controls' Names and its menu, as a user would.
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// Units and Symbols follow the order of the form's lists, so one index selects a list
		/// entry and picks its expected name and symbol.
		/// </summary>
		private static readonly string[] Units = { "degree Celsius", "degree Fahrenheit", "degree Rankine", "degree Réaumur", "kelvin" };
		private static readonly string[] Symbols = { "°C", "°F", "°R", "°r", "K" };

		private MainForm form;
		private System.Windows.Forms.Timer dismisser;
		/// <summary>
		/// Captions are kept in the order the forms were closed. Entry 0 is always the notice
		/// raised by Load, so a test's own dialogs start at index 1.
		/// </summary>
		private List<string> dismissed = new List<string>();
		private Action<Form> onDialog;

		public MainFormTests()
		{
			// The invariant culture makes inputs such as "671.67" parse, and results print with a
			// '.' decimal point.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			dismisser = new System.Windows.Forms.Timer();
			dismisser.Interval = 50;
			dismisser.Tick += new EventHandler(dismisser_Tick);
			dismisser.Start();
			form = new MainForm();
			// Load shows the registration notice; the timer dismisses it as a user would.
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			dismisser.Dispose();
			// The File Exit test has already disposed the form, and closing it a second time is
			// skipped.
			if (!form.IsDisposed) form.Close();
		}

		private void dismisser_Tick(object sender, EventArgs e)
		{
			List<Form> forms = new List<Form>();
			// The open forms are copied first because closing a form changes Application.OpenForms
			// while it is being enumerated.
			foreach (Form open in Application.OpenForms) forms.Add(open);
			foreach (Form open in forms)
			{
				if (open == form || open.IsDisposed) continue;
				dismissed.Add(open.Text);
				if (onDialog != null) onDialog(open);
				else open.Close();
			}
		}

		private Control Find(string name)
		{
			// Only the form's direct children are searched, so a control nested inside a container
			// would come back null.
			return form.Controls[name];
		}

		private ListBox From { get { return (ListBox)Find("ConvertFrom"); } }
		private ListBox To { get { return (ListBox)Find("ConvertTo"); } }

		private string Convert(string what, int from, int to)
		{
			From.SelectedIndex = from;
			To.SelectedIndex = to;
			Find("ConvertWhat").Text = what;
			((Button)Find("CmdConvert")).PerformClick();
			return Find("ConvertResult").Text;
		}

		[Fact]
		public void StartSelectsCelsiusWithoutConverting()
		{
			Assert.Single(dismissed);
			Assert.Equal("degree Celsius", From.Text);
			Assert.Equal("degree Celsius", To.Text);
			Assert.Equal("", Find("ConvertResult").Text);
		}

		[Fact]
		public void ConvertButtonShowsResultAndSteps()
		{
			// 100 × 1.8 = 180, and 180 + 32 = 212.
			Assert.Equal("100 °C = 212 °F", Convert("100", 0, 1));
			Assert.Equal("°F = (°C * 9/5) + 32\r\n°F = (100 * 1.8) + 32\r\n°F = 180 + 32\r\n°F = 212", Find("ConvertDetails").Text);
		}

		[Fact]
		public void ListChangeConvertsAgain()
		{
			Convert("100", 0, 1);
			To.SelectedIndex = 4;
			Assert.Equal("100 °C = 373.15 K", Find("ConvertResult").Text);
		}

		[Fact]
		public void EveryPairConvertsTheSameTemperature()
		{
			// 100 °C in each scale.
			double[] same = { 100, 212, 671.67, 80, 373.15 };
			for (int from = 0; from < 5; from++)
			{
				for (int to = 0; to < 5; to++)
				{
					string result = Convert(same[from].ToString(CultureInfo.InvariantCulture), from, to);
					string pair = Units[from] + " to " + Units[to] + ": " + result;
					Assert.True(result.EndsWith(" " + Symbols[to]), pair);
					// For "100 °C = 212 °F", the text after " = " up to the next space gives
					// "212".
					string value = result.Substring(result.IndexOf(" = ") + 3).Split(' ')[0];
					// The 1e-9 tolerance absorbs floating-point rounding, for example 671.67 −
					// 459.67.
					Assert.True(Math.Abs(double.Parse(value, CultureInfo.InvariantCulture) - same[to]) < 1e-9, pair);
				}
			}
		}

		[Fact]
		public void InputIsCleanedBeforeConverting()
		{
			// "12 °C" is cut down to "12", "1E2" is read as 100, and empty input becomes 0, which
			// is also written back to the box.
			Assert.Equal("12 °C = 12 °C", Convert("12 °C", 0, 0));
			Assert.Equal("12", Find("ConvertWhat").Text);
			Assert.Equal("100 °C = 100 °C", Convert("1E2", 0, 0));
			Assert.Equal("0 °C = 0 °C", Convert("", 0, 0));
			Assert.Equal("0", Find("ConvertWhat").Text);
		}

		[Fact]
		public void BelowAbsoluteZeroIsAnErrorButAbsoluteZeroIsNot()
		{
			// Each entry is absolute zero in the scale at the same index of Units, and each value
			// in below is 0.01 colder.
			string[] zero = { "-273.15", "-459.67", "0", "-218.52", "0" };
			string[] below = { "-273.16", "-459.68", "-0.01", "-218.53", "-0.01" };
			for (int from = 0; from < 5; from++)
			{
				Assert.Equal("Error! Input is below absolute zero.", Convert(below[from], from, 0));
				Assert.Equal("The coldest possible temperature is:\r\n\r\n" + zero[from] + " " + Units[from], Find("ConvertDetails").Text);
				Assert.DoesNotContain("Error", Convert(zero[from], from, 0));
			}
		}

		[Fact]
		public void BadNumbersShowTheirErrorAndNoResult()
		{
			Assert.Equal("", Convert("1.2.3", 0, 1));
			Assert.Equal("", Convert("1e999", 0, 1));
			// "1.2.3" fails to parse and "1e999" overflows. Each shows a message box with a
			// different caption and leaves the result empty.
			Assert.Equal(new string[] { "ERROR!!!", "ERROR!!" }, dismissed.GetRange(1, dismissed.Count - 1).ToArray());
		}

		[Fact]
		public void DetailsButtonTogglesCaptionAndHeight()
		{
			Button details = (Button)Find("CmdDetails");
			details.PerformClick();
			Assert.Equal("<< &Details", details.Text);
			// The form is 444 pixels high with details shown and 320 without.
			Assert.Equal(444, form.Height);
			details.PerformClick();
			Assert.Equal("&Details >>", details.Text);
			Assert.Equal(320, form.Height);
		}

		[Fact]
		public void EnteringTheInputClearsTheResult()
		{
			Convert("100", 0, 1);
			// Focus leaves the input box and then returns to it, which is what clears the earlier
			// result.
			From.Focus();
			Find("ConvertWhat").Focus();
			Assert.Equal("", Find("ConvertResult").Text);
			Assert.Equal("", Find("ConvertDetails").Text);
		}

		[Fact]
		public void FileExitClosesTheWindow()
		{
			form.Menu.MenuItems[0].MenuItems[0].PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void HelpAboutShowsNameAndVersionAndOkCloses()
		{
			string shown = null;
			Form owner = null, about = null;
			// The timer hands the dialog to this delegate, which reads both labels and presses the
			// accept button to close it.
			onDialog = delegate(Form dialog)
			{
				about = dialog;
				owner = dialog.Owner;
				shown = dialog.Controls["labelName"].Text + " " + dialog.Controls["labelVersion"].Text;
				((Button)dialog.AcceptButton).PerformClick();
			};
			form.Menu.MenuItems[1].MenuItems[3].PerformClick();
			Assert.Same(form, owner);
			Assert.True(about.IsDisposed);
			Assert.Equal("Temperature Converter Version " + typeof(MainForm).Assembly.GetName().Version, shown);
			// Index 1 is used because index 0 holds the startup notice.
			Assert.Equal("About Temperature Converter", dismissed[1]);
		}

		[Fact]
		public void HelpFileStandsBesideTheProgram()
		{
			string chm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempConvertHelp.chm");
			// Reading the bytes as ASCII lets a plain substring search find the topic path stored
			// inside the help file.
			Assert.Contains("/Information.htm", Encoding.ASCII.GetString(File.ReadAllBytes(chm)));
		}
	}
}
