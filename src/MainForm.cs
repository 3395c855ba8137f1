/*
 * Shows a licensing dialog where the user picks evaluation or activation with an e-mail and key,
 * then records the choice through Licensing before closing. The two choice buttons act as a radio
 * pair through one shared handler that sets activateChosen. The OK handler reads that flag, and
 * the chosen images on the buttons mirror it. The OK, Cancel and Buy buttons swap hover and normal
 * background images by building resource names from the button's Name.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Licensor
{
    public partial class MainForm : Form
    {
        // Placeholder: the real purchase page's address is not known.
        private const string kszPurchaseUrl = "https://www.example.com/buy";

        /// <summary>
        /// False matches the designer's start state, where evaluateButton shows the selected image.
        /// </summary>
        private bool activateChosen = false;

        public MainForm()
        {
            InitializeComponent();
        }

        private void choice_Click(object sender, EventArgs e)
        {
            // The reference comparison makes any sender other than activateButton mean evaluate,
            // and the two image swaps keep exactly one button looking selected.
            activateChosen = (sender == activateButton);
            evaluateButton.Image = activateChosen ? Properties.Resources.activationbox_radiobutton_unselected : Properties.Resources.activationbox_radiobutton_selected;
            activateButton.Image = activateChosen ? Properties.Resources.activationbox_radiobutton_selected : Properties.Resources.activationbox_radiobutton_unselected;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Passing the current time as the default means a first run stores now, while later
            // runs reuse the earliest stored time.
            uint timeT = Licensing.GetStoredTimeT(Licensing.GetCurrentTimeT());

            if (!activateChosen)
            {
                // Evaluation stores empty e-mail and key strings but still records the time.
                Licensing.WriteLicense("", "", timeT);
            }
            else
            {
                if (!Licensing.Validate(eMailTextBox.Text, keyTextBox.Text))
                {
                    MessageBox.Show(this, "The e-mail address and license key do not match.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves the dialog open so the user can correct the entries,
                    // and nothing is written.
                    return;
                }
                Licensing.WriteLicense(eMailTextBox.Text, keyTextBox.Text, timeT);
            }

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            Process.Start(kszPurchaseUrl);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            ShowButtonImage((Button)sender, "_hover");
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            ShowButtonImage((Button)sender, "_normal");
        }

        // okButton shows okbutton_normal or okbutton_hover, and so on.
        private static void ShowButtonImage(Button button, string state)
        {
            // Lowercasing the Name gives the resource names, so okButton plus "_hover" becomes
            // okbutton_hover.
            button.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(button.Name.ToLower() + state);
        }
    }
}
