// Stand-in for the outside registration (PayPal purchase) component, which no package registry
// serves. It holds only the members MainForm uses and always answers unpaid: Execute() tells the
// user that the program is not registered and where to pay, then the program goes on unregistered.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RegistrationFormComponent
{
	public class RegForm : System.ComponentModel.Component
	{
		private string amount = "";
		private string payPalEmailAddress = "";
		private string programName = "";
		private string registrationCode = "";
		private string returnURL = "";

		public RegForm(System.ComponentModel.IContainer container)
		{
			container.Add(this);
		}

		public string Amount
		{
			get { return amount; }
			set { amount = value; }
		}

		public string PayPalEmailAddress
		{
			get { return payPalEmailAddress; }
			set { payPalEmailAddress = value; }
		}

		public string ProgramName
		{
			get { return programName; }
			set { programName = value; }
		}

		public string RegistrationCode
		{
			get { return registrationCode; }
			set { registrationCode = value; }
		}

		public string ReturnURL
		{
			get { return returnURL; }
			set { returnURL = value; }
		}

		public void Execute()
		{
			MessageBox.Show(programName + " is not registered.\n\nTo register, pay " + amount + " by PayPal to " + payPalEmailAddress + ".\n\nMore at: " + returnURL, "Unregistered " + programName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}
	}
}
