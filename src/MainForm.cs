/*
 * Converts a typed temperature between Celsius, Fahrenheit, Rankine, Réaumur and kelvin in a
 * single Windows Forms window. The user enters a value and picks a source and a target scale.
 * Convert then runs from the Convert button, from the Enter key (the form's accept button) or from
 * any selection change in either list. It filters and parses the text, rejects values below
 * absolute zero for the source scale, and writes a one-line result plus a step-by-step derivation.
 * The initializing flag links MainForm_Load and the list handler so that setting the default
 * selections does not trigger a conversion. The Details button resizes the form to show or hide
 * the derivation box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TemperatureConverter
{
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.TextBox ConvertWhat;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox ConvertFrom;
		private System.Windows.Forms.ListBox ConvertTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button CmdConvert;
		private System.Windows.Forms.TextBox ConvertResult;
		private System.Windows.Forms.Button CmdDetails;
		private System.Windows.Forms.TextBox ConvertDetails;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuInformation;
		private RegistrationFormComponent.RegForm regForm1;
		private System.Windows.Forms.MenuItem HelpContents;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Container passed to regForm1's constructor; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set only while MainForm_Load selects the default list items, so
		/// ListBoxSelectedIndexChanged ignores those programmatic changes.
		/// </summary>
		private bool initializing = false;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The managed container is released only on an explicit Dispose, not from a finalizer;
			// the base call always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.HelpContents = new System.Windows.Forms.MenuItem();
			this.menuInformation = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.ConvertWhat = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ConvertFrom = new System.Windows.Forms.ListBox();
			this.ConvertTo = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.CmdConvert = new System.Windows.Forms.Button();
			this.ConvertResult = new System.Windows.Forms.TextBox();
			this.CmdDetails = new System.Windows.Forms.Button();
			this.ConvertDetails = new System.Windows.Forms.TextBox();
			this.regForm1 = new RegistrationFormComponent.RegForm(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuFile,
																					  this.menuHelp});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuExit});
			this.menuFile.Text = "&File";
			// 
			// menuExit
			// 
			this.menuExit.Index = 0;
			this.menuExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 1;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.HelpContents,
																					 this.menuInformation,
																					 this.menuItem1,
																					 this.menuAbout});
			this.menuHelp.Text = "&Help";
			// 
			// HelpContents
			// 
			this.HelpContents.Index = 0;
			this.HelpContents.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.HelpContents.Text = "&Contents";
			this.HelpContents.Click += new System.EventHandler(this.HelpContents_Click);
			// 
			// menuInformation
			// 
			this.menuInformation.Index = 1;
			this.menuInformation.Text = "&Information";
			this.menuInformation.Click += new System.EventHandler(this.menuInformation_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 3;
			this.menuAbout.Text = "&About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// ConvertWhat
			// 
			this.ConvertWhat.Location = new System.Drawing.Point(88, 24);
			this.ConvertWhat.Name = "ConvertWhat";
			this.ConvertWhat.Size = new System.Drawing.Size(96, 20);
			this.ConvertWhat.TabIndex = 0;
			this.ConvertWhat.Text = "";
			this.ConvertWhat.Enter += new System.EventHandler(this.ConvertWhat_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Convert What?";
			// 
			// ConvertFrom
			// 
			this.ConvertFrom.Items.AddRange(new object[] {
															 "degree Celsius",
															 "degree Fahrenheit",
															 "degree Rankine",
															 "degree Réaumur",
															 "kelvin"});
			this.ConvertFrom.Location = new System.Drawing.Point(18, 80);
			this.ConvertFrom.Name = "ConvertFrom";
			this.ConvertFrom.Size = new System.Drawing.Size(120, 69);
			this.ConvertFrom.TabIndex = 2;
			this.ConvertFrom.SelectedIndexChanged += new System.EventHandler(this.ListBoxSelectedIndexChanged);
			// 
			// ConvertTo
			// 
			this.ConvertTo.Items.AddRange(new object[] {
														   "degree Celsius",
														   "degree Fahrenheit",
														   "degree Rankine",
														   "degree Réaumur",
														   "kelvin"});
			this.ConvertTo.Location = new System.Drawing.Point(154, 80);
			this.ConvertTo.Name = "ConvertTo";
			this.ConvertTo.Size = new System.Drawing.Size(120, 69);
			this.ConvertTo.TabIndex = 3;
			this.ConvertTo.SelectedIndexChanged += new System.EventHandler(this.ListBoxSelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "From:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(144, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(21, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "To:";
			// 
			// CmdConvert
			// 
			this.CmdConvert.Location = new System.Drawing.Point(109, 168);
			this.CmdConvert.Name = "CmdConvert";
			this.CmdConvert.TabIndex = 6;
			this.CmdConvert.Text = "&Convert";
			this.CmdConvert.Click += new System.EventHandler(this.CmdConvert_Click);
			// 
			// ConvertResult
			// 
			this.ConvertResult.BackColor = System.Drawing.Color.White;
			this.ConvertResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ConvertResult.Location = new System.Drawing.Point(18, 204);
			this.ConvertResult.Name = "ConvertResult";
			this.ConvertResult.ReadOnly = true;
			this.ConvertResult.Size = new System.Drawing.Size(256, 22);
			this.ConvertResult.TabIndex = 7;
			this.ConvertResult.Text = "";
			// 
			// CmdDetails
			// 
			this.CmdDetails.Location = new System.Drawing.Point(216, 236);
			this.CmdDetails.Name = "CmdDetails";
			this.CmdDetails.Size = new System.Drawing.Size(72, 24);
			this.CmdDetails.TabIndex = 8;
			this.CmdDetails.Text = "&Details >>";
			this.CmdDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdDetails.Click += new System.EventHandler(this.CmdDetails_Click);
			// 
			// ConvertDetails
			// 
			this.ConvertDetails.AcceptsReturn = true;
			this.ConvertDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ConvertDetails.Location = new System.Drawing.Point(18, 272);
			this.ConvertDetails.Multiline = true;
			this.ConvertDetails.Name = "ConvertDetails";
			this.ConvertDetails.ReadOnly = true;
			this.ConvertDetails.Size = new System.Drawing.Size(256, 112);
			this.ConvertDetails.TabIndex = 9;
			this.ConvertDetails.Text = "";
			// 
			// regForm1
			// 
			this.regForm1.Amount = "1.99";
			this.regForm1.PayPalEmailAddress = "sales@vendor.example";
			this.regForm1.ProgramName = "Temperature Converter";
			this.regForm1.RegistrationCode = "REGISTRATION_CODE";
			this.regForm1.ReturnURL = "http://www.vendor.example/register.php";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "TempConvertHelp.chm";
			// 
			// MainForm
			// 
			this.AcceptButton = this.CmdConvert;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 267);
			this.Controls.Add(this.ConvertDetails);
			this.Controls.Add(this.CmdDetails);
			this.Controls.Add(this.ConvertResult);
			this.Controls.Add(this.CmdConvert);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ConvertTo);
			this.Controls.Add(this.ConvertFrom);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ConvertWhat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "Temperature Converter";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this STA thread until the main form closes.
			Application.Run(new MainForm());
		}

		private void CmdDetails_Click(object sender, System.EventArgs e)
		{
			// The button's caption is the only record of whether the details area is open, so this
			// comparison must match the exact caption set on the else branch and in the designer.
			if (CmdDetails.Text == "&Details >>"){
				CmdDetails.Text = "<< &Details";
				// Expanding to 444 pixels reveals ConvertDetails; collapsing to 320 hides it
				// again.
				this.Height = 444;
			}else{
				CmdDetails.Text = "&Details >>";
				this.Height = 320;
			}
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Runs before the default selections are made, so it finishes before any conversion
			// can happen.
			regForm1.Execute();
			
			// SetSelected raises SelectedIndexChanged synchronously; without this flag each call
			// below would run Convert on an empty input.
			initializing = true;

			// Defaults only a list that has no selection, choosing index 0 (degree Celsius), so
			// opening the form gives Celsius to Celsius.
			if (ConvertFrom.SelectedIndex == -1){
				ConvertFrom.SetSelected(0, true);
			}
			if (ConvertTo.SelectedIndex == -1){
				ConvertTo.SetSelected(0, true);
			}

			initializing = false;
		}

		/// <summary>
		/// Keeps only digits, signs, exponent "e" or "E", dot and comma, and drops every other character
		/// silently, so "12 °C" becomes "12". An input with nothing legal left returns an empty
		/// string.
		/// </summary>
		private string StripBad(string what)
		{
			// Because '-', '+', 'e' and '.' are kept wherever they appear, the result can still be
			// unparsable, for example "1-2e" from "1-2e"; Convert's catch handles that case.
			string Legal = "1234567890-+eE.,";
			string Result = "";
			foreach(char c in what){
				// Each character is checked on its own with IndexOf, so "a1b2" becomes "12".
				if (Legal.IndexOf(c) > -1){
					Result += c;
				}
			}

			return Result;
		}

		private void ResetAll()
		{
			// Clears both outputs so that the previous result does not stay on screen next to
			// changed input or after a failed conversion.
			ConvertResult.Text = "";
			ConvertDetails.Text = "";
		}

		private void Convert()
		{
			// Outputs are cleared first, so every early return below leaves both boxes empty.
			ResetAll();

			string Temp = StripBad(ConvertWhat.Text);
			// Empty or fully filtered input is treated as zero, so clicking Convert on a blank box
			// converts 0 instead of raising an error.
			if (Temp == ""){
				Temp = "0";
			}

			double Original = 0;
			try{
				// Parses with the current culture, so the meaning of ',' and '.' depends on the
				// user's regional settings; "1,234.5" gives 1234.5 under an en-US culture.
				Original = System.Convert.ToDouble(Temp);
			}catch(OverflowException){
				MessageBox.Show("The number you entered was too large, or too small.\n\nThis program can only handle double-precision 64 bit signed numbers.\n\nPlease try again by entering a valid number.", "ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}catch{
				MessageBox.Show("There was an error converting the number you entered into a floating point value.\n\nPlease try again using a valid number.\n\nSome examples of valid numbers:\n123\n123.456\n1,234,567.89012\n-150\n1.23e15\n5.78e-12\n3.98e+9", "ERROR!!!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}

			// Writes the filtered, parsed text back only after parsing succeeds, so the box shows
			// what was actually converted.
			ConvertWhat.Text = Temp;
			// A ListBox's Text is the selected item's string; each case label must match the
			// designer's item text exactly, or nothing is written.
			string From = ConvertFrom.Text;
			string To = ConvertTo.Text;

			// Outer switch picks the source scale and applies that scale's absolute-zero floor;
			// the inner switch picks the target formula. Both lists hold the same five items, so
			// every pair has a case.
			switch(From){
				case "degree Celsius":
					// Input exactly at absolute zero is allowed; only strictly lower values are
					// rejected, and for those the target is never consulted.
					if (Original < (-273.15)){
						ConvertResult.Text = "Error! Input is below absolute zero.";
						ConvertDetails.Text = "The coldest possible temperature is:\r\n\r\n-273.15 degree Celsius";
					}else{
						switch(To){
							case "degree Celsius":
								ConvertResult.Text = Original.ToString() + " °C = " + Original.ToString() + " °C";
								ConvertDetails.Text = "degree Celsius = degree Celsius\r\n\r\nNo conversion is necessary.";
								break;
							case "degree Fahrenheit":
								// Multiplies before dividing; 100 °C gives 100*9=900, 900/5=180,
								// then 180+32=212.
								double RetF = (Original * 9 / 5) + 32;
								ConvertResult.Text = Original.ToString() + " °C = " + RetF.ToString() + " °F";
								double MultFA = Original * 9 / 5;
								// The derivation shows 1.8 as the factor, while the arithmetic
								// above uses *9/5.
								ConvertDetails.Text = "°F = (°C * 9/5) + 32\r\n°F = (" + Original.ToString() + " * 1.8) + 32\r\n°F = " + MultFA.ToString() + " + 32\r\n°F = " + RetF.ToString();
								break;
							case "degree Rankine":
								// Celsius to Fahrenheit plus 459.67; 100 °C gives
								// 212+459.67=671.67.
								double RetR = (Original * 9 / 5) + 32 + 459.67;
								ConvertResult.Text = Original.ToString() + " °C = " + RetR.ToString() + " °R";
								double MultRA = Original * 9 / 5;
								ConvertDetails.Text = "°R = °F + 459.67\r\n°R = (°C * 9/5) + 32 + 459.67\r\n°R = (" + Original.ToString() + " * 1.8) + 491.67\r\n°R = " + MultRA.ToString() + " + 491.67\r\n°R = " + RetR.ToString();
								break;
							case "degree Réaumur":
								// 100 °C gives 100/1.25=80 °r.
								double RetRe = Original / 1.25;
								ConvertResult.Text = Original.ToString() + " °C = " + RetRe.ToString() + " °r";
								ConvertDetails.Text = "°r = °C / 1.25\r\n°r = " + Original.ToString() + " / 1.25\r\n°r = " + RetRe.ToString();
								break;
							case "kelvin":
								double RetK = Original + 273.15;
								ConvertResult.Text = Original.ToString() + " °C = " + RetK.ToString() + " K";
								ConvertDetails.Text = "K = °C + 273.15\r\nK = " + Original.ToString() + " + 273.15\r\nK = " + RetK.ToString();
								break;
						}
					}
					break;
				case "degree Fahrenheit":
					if (Original < (-459.67)){
						ConvertResult.Text = "Error! Input is below absolute zero.";
						ConvertDetails.Text = "The coldest possible temperature is:\r\n\r\n-459.67 degree Fahrenheit";
					}else{
						switch(To){
							case "degree Celsius":
								// 212 °F gives 212-32=180, 180*5=900, 900/9=100 °C. The
								// 0.555555555556 in the text below is display-only and is not used
								// in the calculation.
								double RetC = (Original - 32) * 5 / 9;
								ConvertResult.Text = Original.ToString() + " °F = " + RetC.ToString() + " °C";
								double SubC = Original - 32;
								ConvertDetails.Text = "°C = (°F - 32) * 5/9\r\n°C = (" + Original.ToString() + " - 32) * 0.555555555556\r\n°C = " + SubC.ToString() + " * 0.555555555556\r\n°C = " + RetC.ToString();
								break;
							case "degree Fahrenheit":
								ConvertResult.Text = Original.ToString() + " °F = " + Original.ToString() + " °F";
								ConvertDetails.Text = "degree Fahrenheit = degree Fahrenheit\r\n\r\nNo conversion is necessary.";
								break;
							case "degree Rankine":
								double RetR = Original + 459.67;
								ConvertResult.Text = Original.ToString() + " °F = " + RetR.ToString() + " °R";
								ConvertDetails.Text = "°R = °F + 459.67\r\n°R = " + Original.ToString() + " + 459.67\r\n°R = " + RetR.ToString();
								break;
							case "degree Réaumur":
								// 212 °F gives (212-32)/2.25=80 °r.
								double RetRe = (Original - 32) / 2.25;
								double SubRe = Original - 32;
								ConvertResult.Text = Original.ToString() + " °F = " + RetRe.ToString() + " °r";
								ConvertDetails.Text = "°r = (°F - 32) / 2.25\r\n°r = (" + Original.ToString() + " - 32) / 2.25\r\n°r = " + SubRe.ToString() + " / 2.25\r\n°r = " + RetRe.ToString();
								break;
							case "kelvin":
								// Goes through Celsius; 32 °F gives 0*5/9+273.15=273.15 K.
								double RetK = ((Original - 32) * 5 / 9) + 273.15;
								ConvertResult.Text = Original.ToString() + " °F = " + RetK.ToString() + " K";
								double SubK = Original - 32;
								double MultK = ((Original - 32) * 5 / 9);
								ConvertDetails.Text = "K = °C + 273.15\r\nK = ((°F - 32) * 5/9) + 273.15\r\nK = ((" + Original.ToString() + " - 32) * 0.555555555556) + 273.15\r\nK = (" + SubK.ToString() + " * 0.555555555556) + 273.15\r\nK = " + MultK.ToString() + " + 273.15\r\nK = " + RetK.ToString();
								break;
						}
					}
					break;
				case "degree Rankine":
					if (Original < 0){
						ConvertResult.Text = "Error! Input is below absolute zero.";
						ConvertDetails.Text = "The coldest possible temperature is:\r\n\r\n0 degree Rankine";
					}else{
						switch(To){
							case "degree Celsius":
								// 491.67 °R gives 491.67*5/9=273.15, minus 273.15 = 0 °C (subject
								// to floating-point rounding).
								double RetC = (Original * 5 / 9) - 273.15;
								double MultC = Original * 5 / 9;
								ConvertResult.Text = Original.ToString() + " °R = " + RetC.ToString() + " °C";
								ConvertDetails.Text = "°C = (°R * 5/9) - 273.15\r\n°C = (" + Original.ToString() + " * 5/9) - 273.15\r\n°C = (" + Original.ToString() + " * 0.555555555556) - 273.15\r\n°C = (" + MultC.ToString() + ") - 273.15\r\n°C = " + RetC.ToString();
								break;
							case "degree Fahrenheit":
								double RetF = Original - 459.67;
								ConvertResult.Text = Original.ToString() + " °R = " + RetF.ToString() + " °F";
								ConvertDetails.Text = "°F = °R - 459.67\r\n°F = " + Original.ToString() + " - 459.67\r\n°F = " + RetF.ToString();
								break;
							case "degree Rankine":
								ConvertResult.Text = Original.ToString() + " °R = " + Original.ToString() + " °R";
								ConvertDetails.Text = "degree Rankine = degree Rankine\r\n\r\nNo conversion is necessary.";
								break;
							case "degree Réaumur":
								// Subtracts 491.67 in total, putting the freezing point at zero;
								// 671.67 °R gives 180/2.25=80 °r.
								double RetRe = (Original - 459.67 - 32) / 2.25;
								double SubRe = Original - 459.67 - 32;
								ConvertResult.Text = Original.ToString() + " °R = " + RetRe.ToString() + " °r";
								ConvertDetails.Text = "°r = (°R - 459.67 - 32) / 2.25\r\n°r = (" + Original.ToString() + " - 491.67) / 2.25\r\n°r = (" + SubRe.ToString() + ") / 2.25\r\n°r = " + RetRe.ToString();
								break;
							case "kelvin":
								double RetK = Original * 5 / 9;
								ConvertResult.Text = Original.ToString() + " °R = " + RetK.ToString() + " K";
								ConvertDetails.Text = "K = °R * 5/9\r\nK = " + Original.ToString() + " * 5/9\r\nK = " + Original.ToString() + " * 0.555555555556\r\nK = " + RetK.ToString();
								break;
						}
					}
					break;
				case "degree Réaumur":
					// The floor is -273.15/1.25, which is -218.52.
					if (Original < (-218.52)){
						ConvertResult.Text = "Error! Input is below absolute zero.";
						ConvertDetails.Text = "The coldest possible temperature is:\r\n\r\n-218.52 degree Réaumur";
					}else{
						switch(To){
							case "degree Celsius":
								double RetC = Original * 1.25;
								ConvertResult.Text = Original.ToString() + " °r = " + RetC.ToString() + " °C";
								ConvertDetails.Text = "°C = °r * 1.25\r\n°C = " + Original.ToString() + " * 1.25\r\n°C = " + RetC.ToString();
								break;
							case "degree Fahrenheit":
								// 80 °r gives 80*2.25=180, plus 32 = 212 °F.
								double RetF = (Original * 2.25) + 32;
								double MultF = Original * 2.25;
								ConvertResult.Text = Original.ToString() + " °r = " + RetF.ToString() + " °F";
								ConvertDetails.Text = "°F = (°r * 2.25) + 32\r\n°F = (" + Original.ToString() + " * 2.25) + 32\r\n°F = " + MultF.ToString() + " + 32\r\n°F = " + RetF.ToString();
								break;
							case "degree Rankine":
								double RetR = (Original * 2.25) + 32 + 459.67;
								double MultR = Original * 2.25;
								ConvertResult.Text = Original.ToString() + " °r = " + RetR.ToString() + " °R";
								ConvertDetails.Text = "°R = ((°r * 2.25) + 32) + 459.67\r\n°R = (" + Original.ToString() + " * 2.25) + 32 + 459.67\r\n°R = " + MultR.ToString() + " + 491.67\r\n°R = " + RetR.ToString();
								break;
							case "degree Réaumur":
								ConvertResult.Text = Original.ToString() + " °r = " + Original.ToString() + " °r";
								ConvertDetails.Text = "degree Réaumur = degree Réaumur\r\n\r\nNo conversion is necessary.";
								break;
							case "kelvin":
								// 80 °r gives 80*1.25=100, plus 273.15 = 373.15 K.
								double RetK = (Original * 1.25) + 273.15;
								double MultK = Original * 1.25;
								ConvertResult.Text = Original.ToString() + " °r = " + RetK.ToString() + " K";
								ConvertDetails.Text = "K = (°r * 1.25) + 273.15\r\nK = (" + Original.ToString() + " * 1.25) + 273.15\r\nK = " + MultK.ToString() + " + 273.15\r\nK = " + RetK.ToString();
								break;
						}
					}
					break;
				case "kelvin":
					// Kelvin and Rankine are absolute scales, so any negative input is rejected.
					if (Original < 0){
						ConvertResult.Text = "Error! Input is below absolute zero.";
						ConvertDetails.Text = "The coldest possible temperature is:\r\n\r\n0 kelvin";
					}else{
						switch(To){
							case "degree Celsius":
								double RetC = Original - 273.15;
								ConvertResult.Text = Original.ToString() + " K = " + RetC.ToString() + " °C";
								ConvertDetails.Text = "°C = K - 273.15\r\n°C = " + Original.ToString() + " - 273.15\r\n°C = " + RetC.ToString();
								break;
							case "degree Fahrenheit":
								// 0 K gives (0-273.15)*9/5=-491.67, plus 32 = -459.67 °F, the
								// Fahrenheit floor checked above.
								double RetF = ((Original - 273.15) * 9 / 5) + 32;
								double SubF = Original - 273.15;
								double MultF = SubF * 9 / 5;
								ConvertResult.Text = Original.ToString() + " K = " + RetF.ToString() + " °F";
								ConvertDetails.Text = "°F = ((K - 273.15) * 9/5) + 32\r\n°F = ((" + Original.ToString() + " - 273.15) * 9/5) + 32\r\n°F = (" + SubF.ToString() + " * 1.8) + 32\r\n°F = " + MultF.ToString() + " + 32\r\n°F = " + RetF.ToString();
								break;
							case "degree Rankine":
								double RetR = Original * 9 / 5;
								ConvertResult.Text = Original.ToString() + " K = " + RetR.ToString() + " °R";
								ConvertDetails.Text = "°R = K * 9/5\r\n°R = " + Original.ToString() + " * 1.8\r\n°R = " + RetR.ToString();
								break;
							case "degree Réaumur":
								// 373.15 K gives 100/1.25=80 °r.
								double RetRe = (Original - 273.15) / 1.25;
								double SubRe = Original - 273.15;
								ConvertResult.Text = Original.ToString() + " K = " + RetRe.ToString() + " °r";
								ConvertDetails.Text = "°r = (K - 273.15) / 1.25\r\n°r = (" + Original.ToString() + " - 273.15) / 1.25\r\n°r = " + SubRe.ToString() + " / 1.25\r\n°r = " + RetRe.ToString();
								break;
							case "kelvin":
								ConvertResult.Text = Original.ToString() + " K = " + Original.ToString() + " K";
								ConvertDetails.Text = "kelvin = kelvin\r\n\r\nNo conversion is necessary.";
								break;
						}
					}
					break;
			}
		}

		private void CmdConvert_Click(object sender, System.EventArgs e)
		{
			// Also reached by pressing Enter, because the form's AcceptButton is CmdConvert.
			Convert();
		}

		/// <summary>
		/// Shared by both lists, so changing either the source or the target scale reconverts the
		/// current input right away.
		/// </summary>
		private void ListBoxSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (initializing) return;
			Convert();
		}

		private void ConvertWhat_Enter(object sender, System.EventArgs e)
		{
			// Fires when the input box gains focus, so results from earlier input vanish as soon
			// as the user starts editing.
			ResetAll();
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			AboutForm about = new AboutForm();
			// ShowDialog blocks until the About form closes. A form shown this way is not disposed
			// on close, hence the explicit Dispose.
			about.ShowDialog(this);
			about.Dispose();
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuInformation_Click(object sender, System.EventArgs e)
		{
			// Opens the "Information.htm" topic inside the help file named by helpProvider1, the
			// same file the F1 help provider uses.
			Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Information.htm");
		}

		private void HelpContents_Click(object sender, System.EventArgs e)
		{
			// Opens the index of that same help file; this handler is also bound to the F1
			// shortcut on the Contents menu item.
			Help.ShowHelpIndex(this, this.helpProvider1.HelpNamespace);
		}
	}
}
