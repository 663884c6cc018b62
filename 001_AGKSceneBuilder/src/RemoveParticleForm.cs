/*
 * Builds the dialog in code: the list box holds the emitters' names in list order, and the OK
 * handler turns the selection into RemoveEmitter and a DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PaxEditor;

namespace AGK_Scene_Builder
{
    /// <summary>
    /// Lists the particle systems by name. OK with one chosen closes with DialogResult.OK and
    /// RemoveEmitter set to its name; Cancel, or OK with none chosen, removes nothing.
    /// </summary>
    public class RemoveParticleForm : Form
    {
        /// <summary>
        /// Null until OK is clicked with an item selected; it holds only the name string, so two
        /// emitters with the same name give the same value.
        /// </summary>
        public string RemoveEmitter;
        private readonly ListBox _emitterListBox;

        public RemoveParticleForm(List<PaxEmitter> emitters)
        {
            Text = "Remove Particle System";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 260);
            _emitterListBox = new ListBox { Name = "EmitterListBox", Location = new Point(12, 12), Size = new Size(236, 200) };
            foreach (var emitter in emitters)
            {
                _emitterListBox.Items.Add(emitter.Name);
            }
            // OK has no DialogResult of its own, unlike Cancel, so the click handler decides the
            // result; setting DialogResult on a modal form closes it.
            var okButton = new Button { Name = "OkButton", Text = "OK", Location = new Point(92, 224) };
            okButton.Click += OkButton_Click;
            var cancelButton = new Button
            {
                Name = "CancelButton",
                Text = "Cancel",
                DialogResult = DialogResult.Cancel,
                Location = new Point(173, 224)
            };
            Controls.Add(_emitterListBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            // CancelButton also makes Escape close the dialog with Cancel.
            CancelButton = cancelButton;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (_emitterListBox.SelectedItem == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            // Every item was added as a string, so this cast cannot fail.
            RemoveEmitter = (string)_emitterListBox.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
