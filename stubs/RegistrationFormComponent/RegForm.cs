// Stand-in for the outside registration (PayPal purchase) component, which no package registry
// serves. It holds only the members MainForm uses and always answers unpaid: Execute() tells the
// user that the program is not registered and where to pay, then the program goes on unregistered.
using System.ComponentModel;
using System.Windows.Forms;

namespace RegistrationFormComponent
{
	public class RegForm : System.ComponentModel.Component
	{
		public RegForm(System.ComponentModel.IContainer container)
		{
			container.Add(this);
		}

		public string Amount { get; set; }
		public string PayPalEmailAddress { get; set; }
		public string ProgramName { get; set; }
		public string RegistrationCode { get; set; }
		public string ReturnURL { get; set; }

		public void Execute()
		{
			MessageBox.Show(ProgramName + " is not registered.\n\nTo register, pay " + Amount + " by PayPal to " + PayPalEmailAddress + ".\n\nMore at: " + ReturnURL, "Unregistered " + ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}
	}
}
