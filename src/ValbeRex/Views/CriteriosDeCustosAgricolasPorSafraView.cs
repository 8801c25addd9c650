/*
 * Lets the user choose the criteria for crop costs by crop year in a modal dialog. The controls
 * are created in field initializers, so they already exist when the constructor lays them out in
 * rows. The layout's returned height places the buttons and sizes the form. The view model is
 * built last from the given criteria. On load each combo is filled from the view model's option
 * lists and then bound to its selected value, and OK asks the view model to apply the choices.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The criteria of the crop costs by crop year: what counts as cost, hierarchy, order, production and metric.</summary>
    public class CriteriosDeCustosAgricolasPorSafraView : GenericFormModal
    {
        private readonly CriteriosDeCustosAgricolasPorSafraViewModel viewModel;

        /// <summary>
        /// Field initializers run before the constructor body, so dispoeLinhas can place these
        /// controls.
        /// </summary>
        private readonly ComboBox cbCriterioDeApuracao = new ComboBox { Name = "cbCriterioDeApuracao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbHierarquia = new ComboBox { Name = "cbHierarquia", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbOrdem = new ComboBox { Name = "cbOrdem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbCriterioDeCalculoDaProducao = new ComboBox { Name = "cbCriterioDeCalculoDaProducao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbMetrica = new ComboBox { Name = "cbMetrica", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly CheckBox ckIncluirContasSemMovimentacao = new CheckBox { Name = "ckIncluirContasSemMovimentacao", Text = "Incluir contas sem movimentação", Width = 220 };
        private readonly Button btOk = new Button { Name = "btOk", Text = "OK" };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public CriteriosDeCustosAgricolasPorSafraView(CriteriosDeCustosPorSafraDTO criterios)
        {
            // The returned value is used as the first free vertical position below the rows. If it
            // were 200, the buttons would sit at 208 and the client height would be 242.
            var topo = dispoeLinhas(12,
                (rotulo("Apuração:"), new Control[] { cbCriterioDeApuracao }),
                (rotulo("Hierarquia:"), new Control[] { cbHierarquia }),
                (rotulo("Ordem:"), new Control[] { cbOrdem }),
                (rotulo("Produção:"), new Control[] { cbCriterioDeCalculoDaProducao }),
                (rotulo("Métrica:"), new Control[] { cbMetrica }),
                (rotulo(""), new Control[] { ckIncluirContasSemMovimentacao }));
            btOk.SetBounds(199, topo + 8, 75, 23);
            btCancelar.SetBounds(280, topo + 8, 75, 23);
            // OK calls Aplica on the view model; this handler does not close the form itself.
            btOk.Click += (s, e) => viewModel.Aplica();
            Controls.AddRange(new Control[] { btOk, btCancelar });
            Text = "Critérios dos custos agrícolas por safra";
            ClientSize = new System.Drawing.Size(370, topo + 42);
            comoDialogo(btOk, btCancelar);
            // Data sources must come first: a SelectedItem binding can only select an item the
            // combo already holds.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); };
            // Created after the Load and Click handlers are wired, which is safe because they read
            // this field only when they fire.
            viewModel = new CriteriosDeCustosAgricolasPorSafraViewModel(this, criterios);
        }

        public override void AtribuiDataSources()
        {
            cbCriterioDeApuracao.DataSource = viewModel.CriteriosDeApuracao;
            cbHierarquia.DataSource = viewModel.OpcoesDeHierarquia;
            cbOrdem.DataSource = viewModel.Ordens;
            cbCriterioDeCalculoDaProducao.DataSource = viewModel.CriteriosDeCalculoDaProducao;
            cbMetrica.DataSource = viewModel.Metricas;
        }

        /// <summary>
        /// Binds by property-name strings, so renaming a view model property breaks the binding
        /// without a compile error. Each change is written back at once.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            cbCriterioDeApuracao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbHierarquia.DataBindings.Add("SelectedItem", viewModel, "Hierarquia", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOrdem.DataBindings.Add("SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCriterioDeCalculoDaProducao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeCalculoDaProducao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMetrica.DataBindings.Add("SelectedItem", viewModel, "Metrica", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirContasSemMovimentacao.DataBindings.Add("Checked", viewModel, "IncluirContasSemMovimentacao", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
