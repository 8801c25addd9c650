/*
 * Edits the account object that the caller passes in. Every control writes to it as soon as its
 * value changes. The free-text combos offer, as suggestions, the values already used by the cached
 * accounts. Saving posts the account, reads it back by the returned id and copies the saved
 * version over the caller's object. The dialog closes with success only if both requests succeed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using WebserviceClients.Rest;

namespace ValbeRex.Views
{
    /// <summary>Edits an account of the chart of accounts and saves it on the server; the account then holds what was saved (its id and reduced code).</summary>
    public class ContaContabilView : GenericFormModal
    {
        /// <summary>
        /// Shared with the caller. The bindings and the copy after saving both write into this same
        /// instance.
        /// </summary>
        private readonly ContaContabilDTO conta;

        private TextBox tbClassificacao;
        private TextBox tbNome;
        private ComboBox cbNatureza;
        private ComboBox cbNivelDeAcesso;
        private ComboBox cbGrupoDoDRE;
        private ComboBox cbGrupoDeOrcamentoAgricola;
        private ComboBox cbTipoDeCustoVariavel;
        private CheckBox ckEbitda;
        private CheckBox ckAtiva;
        private Button btSalvar;
        private Button btCancelar;

        public ContaContabilView(ContaContabilDTO conta)
        {
            this.conta = conta;
            InitializeComponent();
        }

        /// <summary>
        /// Suggestions are every cached account's value plus this account's own, without null or
        /// empty entries, then made distinct and sorted. For example, cached values B, A, "" and B
        /// with a current value of C give A, B, C. The combo keeps the default editable style, so a
        /// new value can still be typed.
        /// </summary>
        private ComboBox opcoes(string nome, Func<ContaContabilDTO, string> valor)
        {
            var combo = new ComboBox { Name = nome };
            combo.Items.AddRange(Cache.ContaContabilCache.Contas.Select(valor).Append(valor(conta)).Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v).ToArray<object>());
            return combo;
        }

        private void InitializeComponent()
        {
            tbClassificacao = new TextBox { Name = "tbClassificacao" };
            tbNome = new TextBox { Name = "tbNome" };
            cbNatureza = new ComboBox { Name = "cbNatureza", DropDownStyle = ComboBoxStyle.DropDownList };
            cbNatureza.Items.AddRange(new object[] { "DEVEDORA", "CREDORA" });
            cbNivelDeAcesso = opcoes("cbNivelDeAcesso", c => c.NivelDeAcesso);
            cbGrupoDoDRE = opcoes("cbGrupoDoDRE", c => c.GrupoDoDRE);
            cbGrupoDeOrcamentoAgricola = opcoes("cbGrupoDeOrcamentoAgricola", c => c.GrupoDeOrcamentoAgricola);
            cbTipoDeCustoVariavel = opcoes("cbTipoDeCustoVariavel", c => c.TipoDeCustoVariavel);
            ckEbitda = new CheckBox { Name = "ckEbitda", Text = "EBITDA" };
            ckAtiva = new CheckBox { Name = "ckAtiva", Text = "Ativa" };
            var campos = new (string, Control)[] { ("Classificação:", tbClassificacao), ("Nome:", tbNome), ("Natureza:", cbNatureza), ("Nível de acesso:", cbNivelDeAcesso),
                ("Grupo do DRE:", cbGrupoDoDRE), ("Grupo de orçamento:", cbGrupoDeOrcamentoAgricola), ("Custo variável:", cbTipoDeCustoVariavel), ("", ckEbitda), ("", ckAtiva) };
            Controls.Add(new Label { Name = "lbContaMae", Left = 12, Top = 12, Width = 455, Text = conta.IdContaMae == null ? $"Grau {conta.Grau}" : $"Grau {conta.Grau}, subordinada a {conta.ClassificacaoDaContaMae} - {conta.NomeDaContaMae}" });
            for (var i = 0; i < campos.Length; i++)
            {
                Controls.Add(new Label { Text = campos[i].Item1, Left = 12, Top = 43 + 28 * i, Width = 125 });
                campos[i].Item2.SetBounds(140, 40 + 28 * i, 320, 21);
                Controls.Add(campos[i].Item2);
            }
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 304, Top = 300 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 385, Top = 300 };
            btSalvar.Click += (s, e) => salva();
            Controls.AddRange(new Control[] { btSalvar, btCancelar });
            Text = "Conta contábil";
            ClientSize = new System.Drawing.Size(475, 335);
            comoDialogo(btSalvar, btCancelar);
            Load += (s, e) => AtribuiDataBindings();
        }

        /// <summary>
        /// Combos other than Natureza bind Text, not SelectedItem, so typed values that are not in
        /// the list are kept.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            tbClassificacao.DataBindings.Add("Text", conta, nameof(conta.Classificacao), true, DataSourceUpdateMode.OnPropertyChanged);
            tbNome.DataBindings.Add("Text", conta, nameof(conta.Nome), true, DataSourceUpdateMode.OnPropertyChanged);
            cbNatureza.DataBindings.Add("SelectedItem", conta, nameof(conta.Natureza), true, DataSourceUpdateMode.OnPropertyChanged);
            cbNivelDeAcesso.DataBindings.Add("Text", conta, nameof(conta.NivelDeAcesso), true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrupoDoDRE.DataBindings.Add("Text", conta, nameof(conta.GrupoDoDRE), true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrupoDeOrcamentoAgricola.DataBindings.Add("Text", conta, nameof(conta.GrupoDeOrcamentoAgricola), true, DataSourceUpdateMode.OnPropertyChanged);
            cbTipoDeCustoVariavel.DataBindings.Add("Text", conta, nameof(conta.TipoDeCustoVariavel), true, DataSourceUpdateMode.OnPropertyChanged);
            ckEbitda.DataBindings.Add("Checked", conta, nameof(conta.IsEbitda), true, DataSourceUpdateMode.OnPropertyChanged);
            ckAtiva.DataBindings.Add("Checked", conta, nameof(conta.Ativa), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Validate runs first so the last edited control commits its value to the account before
        /// the post.
        /// </summary>
        private void salva()
        {
            try
            {
                Validate();
                showWaitCursor();
                var resposta = RestClient.Post<IdentificadorDTO>("ContabilidadeGerencialAPI/ContasContabeis/Salva", conta);
                // Reading the account back brings the fields the server fills, such as the id and
                // reduced code, into the caller's object.
                ContaContabilDTO.Copia(RestClient.Get<ContaContabilDTO>("ContabilidadeGerencialAPI/ContasContabeis", resposta.Id), conta);
                Fecha(true);
            }
            catch (Exception exception)
            {
                // On any failure the dialog stays open with the account as edited, and the error
                // is shown.
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }
    }
}
