/*
 * Builds a fixed-size about dialog entirely in code from the running assembly's name and version,
 * with an OK button that closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace AGK_Scene_Builder
{
    /// <summary>
    /// Shows the program's name and version, as the assembly gives them.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // GetExecutingAssembly is the assembly holding this form, so the name and version
            // shown are those of the program built with it.
            var assembly = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + assembly.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 110);
            var label = new Label
            {
                Name = "InfoLabel",
                Text = assembly.Name + Environment.NewLine + "Version " + assembly.Version,
                Location = new Point(12, 12),
                Size = new Size(256, 50)
            };
            var okButton = new Button
            {
                Name = "OkButton",
                Text = "OK",
                DialogResult = DialogResult.OK,
                Location = new Point(193, 72)
            };
            Controls.Add(label);
            Controls.Add(okButton);
            // AcceptButton lets Enter press OK, and OK's DialogResult closes the dialog when it is
            // shown modally.
            AcceptButton = okButton;
        }
    }
}
