/*
 * Edits an address object in place. The constructor copies its fields into the boxes. OK, once
 * street and municipality are filled, writes the trimmed texts and the head-office tick back and
 * closes with OK. Cancel closes without touching the object, so the caller sees changes only after
 * OK.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.generico
{
    /// <summary>Edits an address of a company in place; one of them may be the head office.</summary>
    public class FEditaEndereco : GenericFormModal
    {
        private readonly EmpresaDTO.Endereco endereco;
        private readonly TextBox tbCep = new TextBox { Name = "tbCep" };
        private readonly TextBox tbLogradouro = new TextBox { Name = "tbLogradouro" };
        private readonly TextBox tbNumero = new TextBox { Name = "tbNumero" };
        private readonly TextBox tbComplemento = new TextBox { Name = "tbComplemento" };
        private readonly TextBox tbBairro = new TextBox { Name = "tbBairro" };
        private readonly TextBox tbMunicipio = new TextBox { Name = "tbMunicipio" };
        /// <summary>
        /// The state takes at most two characters, turned to upper case as they are typed.
        /// </summary>
        private readonly TextBox tbEstado = new TextBox { Name = "tbEstado", MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
        private readonly CheckBox ckSede = new CheckBox { Name = "ckSede", Text = "Sede da empresa" };
        private readonly Button btOk = new Button { Name = "btOk", Text = "OK" };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FEditaEndereco(EmpresaDTO.Endereco endereco)
        {
            this.endereco = endereco;
            ClientSize = new System.Drawing.Size(420, 290);
            var campos = new (string, Control)[] { ("CEP:", tbCep), ("Logradouro:", tbLogradouro), ("Número:", tbNumero), ("Complemento:", tbComplemento), ("Bairro:", tbBairro), ("Município:", tbMunicipio), ("UF:", tbEstado) };
            // Each row sits 30 pixels below the one before: row i's box is at top 12 + 30i and its
            // label 3 pixels lower to line up with the text, so UF, the seventh row, sits at 192.
            for (var i = 0; i < campos.Length; i++)
            {
                Controls.Add(new Label { Text = campos[i].Item1, Left = 12, Top = 15 + 30 * i, Width = 90 });
                campos[i].Item2.SetBounds(105, 12 + 30 * i, 300, 21);
                Controls.Add(campos[i].Item2);
            }
            // The tick box and the buttons continue below the last row, at 222 and 254.
            ckSede.SetBounds(105, 222, 200, 21);
            btOk.SetBounds(249, 254, 75, 25);
            btCancelar.SetBounds(330, 254, 75, 25);
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] { ckSede, btOk, btCancelar });
            Text = "Endereço";
            // comoDialogo sets a fixed border, centring over the owner, and OK and Cancel as the
            // Enter and Escape buttons.
            comoDialogo(btOk, btCancelar);
            (tbCep.Text, tbLogradouro.Text, tbNumero.Text, tbComplemento.Text, tbBairro.Text, tbMunicipio.Text, tbEstado.Text, ckSede.Checked) =
                (endereco.Cep, endereco.Logradouro, endereco.Numero, endereco.Complemento, endereco.Bairro, endereco.NomeDoMunicipio, endereco.SiglaDoEstado, endereco.IsSede);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A street or municipality that is blank or only whitespace stops the save before
                // anything is written, so a refused OK leaves the address unchanged.
                if (string.IsNullOrWhiteSpace(tbLogradouro.Text)) throw new Exception("Logradouro não informado!");
                if (string.IsNullOrWhiteSpace(tbMunicipio.Text)) throw new Exception("Município não informado!");
                (endereco.Cep, endereco.Logradouro, endereco.Numero, endereco.Complemento, endereco.Bairro, endereco.NomeDoMunicipio, endereco.SiglaDoEstado, endereco.IsSede) =
                    (tbCep.Text.Trim(), tbLogradouro.Text.Trim(), tbNumero.Text.Trim(), tbComplemento.Text.Trim(), tbBairro.Text.Trim(), tbMunicipio.Text.Trim(), tbEstado.Text.Trim(), ckSede.Checked);
                Fecha(true);
            }
            catch (Exception exception)
            {
                // The message is shown and the form stays open so the fields can be corrected.
                showMessage(exception);
            }
        }
    }
}
