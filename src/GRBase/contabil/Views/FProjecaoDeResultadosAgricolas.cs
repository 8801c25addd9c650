/*
 * Lets the user pick one projection scenario from the list the server returns and hands its id
 * back through IdCenario. The caller sets IdCenario before showing the form. On Load the list is
 * filled and that scenario is selected, or the first one when none matches. A double-click or OK
 * copies the selected scenario's id into IdCenario and closes with OK. Cancel closes and leaves
 * IdCenario as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using WebserviceClients.Rest;

namespace GRBase.contabil.Views
{
    /// <summary>Chooses the scenario of the agricultural projections that the P&L reports add to their figures; IdCenario is the one chosen.</summary>
    public class FProjecaoDeResultadosAgricolas : GenericFormModal
    {
        private readonly ListBox lista = new ListBox { Name = "lista", DisplayMember = "Nome", ValueMember = "Id", Dock = DockStyle.Fill };
        private readonly Button btOk = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Right };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public int IdCenario { get; set; }

        public FProjecaoDeResultadosAgricolas()
        {
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            botoes.Controls.AddRange(new Control[] { btOk, btCancelar });
            // lista is added first, so the bottom panel is docked before it and the Fill list
            // takes only the space left above the buttons; in the panel, btCancelar docks
            // rightmost with btOk to its left.
            Controls.AddRange(new Control[] { lista, botoes });
            lista.DoubleClick += (s, e) => confirma();
            btOk.Click += (s, e) => confirma();
            Text = "Projeção de resultados agrícolas: cenário";
            ClientSize = new System.Drawing.Size(360, 240);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AcceptButton = btOk;
            CancelButton = btCancelar;
            Load += view_Load;
        }

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                var cenarios = RestClient.Get<List<CenarioDeProjecaoDTO>>("ContabilidadeGerencialAPI/CenariosDeProjecao");
                lista.DataSource = cenarios;
                lista.SelectedItem = cenarios.FirstOrDefault(c => c.Id == IdCenario) ?? cenarios.FirstOrDefault();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void confirma()
        {
            // With nothing selected, as with an empty list, the form stays open and IdCenario is
            // unchanged.
            if (!(lista.SelectedItem is CenarioDeProjecaoDTO cenario)) return;
            IdCenario = cenario.Id;
            Fecha(true);
        }
    }
}
