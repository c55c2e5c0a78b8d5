/*
 * Dialog that lists each installed company in a CheckedListBox and hands back the checked ones:
 * CarregaEmpresas fills it before it is shown and GetEmpresas reads it after OK. The items are the
 * AbreEmpresaResult objects themselves, shown by their ToString since no DisplayMember is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Windows;

namespace FPTributo
{
    /// <summary>
    /// Escolha das empresas do escritório cujos tributos a tela lista: todas as instaladas, com as
    /// já selecionadas marcadas.
    /// </summary>
    public class EmpresasForm : RadarDataForm
    {
        /// <summary>
        /// CheckOnClick lets a single click toggle the box instead of first selecting the row.
        /// </summary>
        private readonly CheckedListBox empresasListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        /// <summary>
        /// CausesValidation false lets Cancel close the dialog without validating the focused
        /// control.
        /// </summary>
        private readonly Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, CausesValidation = false, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        public EmpresasForm()
        {
            Text = "Exibir Empresas";
            ClientSize = new Size(420, 320);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;

            var botoesPanel = new Panel { Dock = DockStyle.Bottom, Height = 36, Width = ClientSize.Width };
            okButton.SetBounds(250, 6, 75, 23);
            cancelarButton.SetBounds(335, 6, 75, 23);
            botoesPanel.Controls.Add(okButton);
            botoesPanel.Controls.Add(cancelarButton);
            // The Fill list is added before the bottom panel because docking lays out the
            // last-added control first: the panel takes the bottom 36 pixels and the list fills
            // the rest.
            Controls.Add(empresasListBox);
            Controls.Add(botoesPanel);
            AcceptButton = okButton;
            CancelButton = cancelarButton;
        }

        /// <summary>Lista as empresas instaladas, marcando as de código selecionado.</summary>
        public void CarregaEmpresas(List<string> selecionadas)
        {
            empresasListBox.Items.Clear();
            foreach (AbreEmpresaResult empresa in RadarInstance.GetEmpresasInstaladas())
            {
                // Checked when its Empresa code is in selecionadas; selected codes that are not
                // installed are ignored, and an empty list leaves every box clear.
                empresasListBox.Items.Add(empresa, selecionadas.Contains(empresa.Empresa));
            }
        }

        /// <summary>Empresas marcadas, abertas para a consulta.</summary>
        public List<AbreEmpresaResult> GetEmpresas()
        {
            // Returned in list order, not in the order the boxes were checked.
            return empresasListBox.CheckedItems.Cast<AbreEmpresaResult>().ToList();
        }
    }
}
