/*
 * Edits a journal entry and writes into the caller's entry only after the server has saved it.
 * Each debit or credit line is wrapped in Linha, which shows account, cost centre and business
 * unit as descriptions in the grid's combo columns and turns a chosen description back into an id.
 * Totals are recomputed whenever the list or a cell changes. Salvar drops blank lines and checks
 * accounts and balance. It then fills a clone of the entry from the fields, saves it, and copies
 * it, with the returned id and timestamp, into the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using WebserviceClients.Services;

namespace GRBase.contabil.Views
{
    /// <summary>The journal-entry editor: date, company, crop year, history and the debit and credit lines.
    /// Salvar saves the entry on the server and copies it, with its id, into the entry it was given.</summary>
    public class LancamentoContabilView : GenericFormModal
    {
        private readonly LancamentoContabilDTO lancamento;
        private readonly bool isModoConsulta;
        /// <summary>
        /// These id and description pairs back the combo columns, and Linha looks up in both
        /// directions here; a description shared by two ids maps to the first.
        /// </summary>
        private readonly List<KeyValuePair<int, string>> contas;
        private readonly List<KeyValuePair<int, string>> centrosDeCustos;
        private readonly List<KeyValuePair<int, string>> unidadesDeNegocio;
        private readonly BindingList<Linha> linhas;

        private DateTimePicker dtpDataReferencia;
        private ComboBox cbEmpresa;
        private ComboBox cbAnoAgricola;
        private TextBox tbHistorico;
        private TextBox tbNumeroDocumento;
        private DataGridView grid;
        private Label lbTotais;
        private Button btIncluirPartida;
        private Button btExcluirPartida;
        private Button btSalvar;
        private Button btCancelar;

        public LancamentoContabilView(LancamentoContabilDTO lancamento, bool isModoConsulta)
        {
            this.lancamento = lancamento;
            this.isModoConsulta = isModoConsulta;
            contas = Cache.ContaContabilCache.ContasAnaliticas.Select(c => new KeyValuePair<int, string>(c.Id, $"{c.CodigoReduzido} - {c.Classificacao} - {c.Nome}")).ToList();
            centrosDeCustos = CacheLocal.CentrosDeCustosAtivos.Select(c => new KeyValuePair<int, string>(c.Id, c.Nome)).ToList();
            unidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas.Select(u => new KeyValuePair<int, string>(u.Id, u.Nome)).ToList();
            // The grid edits what Clona returns for each of the entry's lines, and the entry
            // itself gets the saved lines through Copia in btSalvar_Click.
            linhas = new BindingList<Linha>(lancamento.Partidas.Select(p => new Linha(this, p.Clona())).ToList());
            InitializeComponent();
            cbEmpresa.Items.AddRange(Cache.EmpresaCache.Empresas.ToArray());
            cbEmpresa.SelectedItem = Cache.EmpresaCache.Consulta(lancamento.IdEmpresa);
            // Only active crop years are offered, plus the entry's own year even when it is
            // inactive, so an older entry still shows its year selected.
            cbAnoAgricola.Items.AddRange(Cache.AnoAgricolaCache.AnosAgricolas.Where(a => a.Ativo || a.Id == lancamento.IdAnoAgricola).ToArray());
            cbAnoAgricola.SelectedItem = Cache.AnoAgricolaCache.Consulta(lancamento.IdAnoAgricola);
        }

        private static DataGridViewComboBoxColumn colunaDeSelecao(string propriedade, string titulo, int largura, List<KeyValuePair<int, string>> opcoes)
        {
            var coluna = new DataGridViewComboBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            // An empty first item lets a cell be cleared; Linha maps the empty description to a
            // null id.
            coluna.Items.Add(string.Empty);
            coluna.Items.AddRange(opcoes.Select(o => (object)o.Value).ToArray());
            return coluna;
        }

        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(752, 394);
            dtpDataReferencia = new DateTimePicker { Name = "dtpDataReferencia", Format = DateTimePickerFormat.Short, Left = 100, Top = 12, Width = 120 };
            cbEmpresa = new ComboBox { Name = "cbEmpresa", DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 42, Width = 300, DisplayMember = "Nome" };
            cbAnoAgricola = new ComboBox { Name = "cbAnoAgricola", DropDownStyle = ComboBoxStyle.DropDownList, Left = 520, Top = 42, Width = 120, DisplayMember = "AnoFormatado" };
            tbNumeroDocumento = new TextBox { Name = "tbNumeroDocumento", Left = 520, Top = 12, Width = 120 };
            tbHistorico = new TextBox { Name = "tbHistorico", Left = 100, Top = 72, Width = 640, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            grid = new DataGridView
            {
                Name = "grid", Left = 12, Top = 104, Width = 728, Height = 250, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24
            };
            grid.Columns.AddRange(
                colunaDeSelecao("Conta", "Conta contábil", 250, contas),
                colunaDeSelecao("CentroDeCusto", "Centro de custos", 130, centrosDeCustos),
                colunaDeSelecao("UnidadeDeNegocio", "Unidade de negócio", 130, unidadesDeNegocio),
                coluna("ValorDebito", "Débito", 95, "#,##0.00"),
                coluna("ValorCredito", "Crédito", 95, "#,##0.00"));
            grid.DataSource = linhas;
            grid.DataError += (s, e) => e.ThrowException = false;
            linhas.ListChanged += (s, e) => atualizaTotais();
            grid.CellValueChanged += (s, e) => atualizaTotais();
            btIncluirPartida = new Button { Name = "btIncluirPartida", Text = "+ Partida", Left = 12, Top = 360, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btExcluirPartida = new Button { Name = "btExcluirPartida", Text = "- Partida", Left = 93, Top = 360, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btIncluirPartida.Click += (s, e) => linhas.Add(new Linha(this, new LancamentoContabilDTO.Partida()));
            btExcluirPartida.Click += (s, e) => { if (grid.CurrentRow != null) linhas.RemoveAt(grid.CurrentRow.Index); };
            lbTotais = new Label { Name = "lbTotais", Left = 180, Top = 364, Width = 400, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 584, Top = 360, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 665, Top = 360, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btSalvar.Click += btSalvar_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = "Data:", Left = 12, Top = 15, Width = 85 }, dtpDataReferencia,
                new Label { Text = "Documento:", Left = 430, Top = 15, Width = 85 }, tbNumeroDocumento,
                new Label { Text = "Empresa:", Left = 12, Top = 45, Width = 85 }, cbEmpresa,
                new Label { Text = "Ano agrícola:", Left = 430, Top = 45, Width = 85 }, cbAnoAgricola,
                new Label { Text = "Histórico:", Left = 12, Top = 75, Width = 85 }, tbHistorico,
                grid, btIncluirPartida, btExcluirPartida, lbTotais, btSalvar, btCancelar });
            Text = "Lançamento contábil";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            Load += view_Load;
        }

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                Text = lancamento.Id == 0 ? "Lançamento contábil - inclusão" : $"Lançamento contábil {lancamento.Id:#,###}";
                dtpDataReferencia.Value = lancamento.DataReferencia?.Date ?? DateTime.Today;
                tbHistorico.Text = lancamento.Historico;
                tbNumeroDocumento.Text = lancamento.NumeroDocumento;
                atualizaTotais();
                // In consultation mode AplicaModoConsulta locks every input and hides the buttons
                // but Cancel, which stays to close the form.
                if (!isModoConsulta) return;
                AplicaModoConsulta(this);
                btSalvar.Visible = btIncluirPartida.Visible = btExcluirPartida.Visible = false;
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        private void atualizaTotais()
        {
            // Blank values count as zero; debits of 100 and 50 against a credit of 120 show a
            // difference of 30.
            var debitos = linhas.Sum(l => l.ValorDebito ?? 0);
            var creditos = linhas.Sum(l => l.ValorCredito ?? 0);
            lbTotais.Text = $"Débitos: {debitos:#,##0.00}    Créditos: {creditos:#,##0.00}    Diferença: {debitos - creditos:#,##0.00}";
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit pushes the value of a cell still being edited into its Linha before the
                // lines are read.
                grid.EndEdit();
                // Lines with no account and no values are dropped; a line with a value but no
                // account fails the next check.
                var partidas = linhas.Select(l => l.Partida).Where(p => p.IdContaContabil.HasValue || p.ValorDebito.HasValue || p.ValorCredito.HasValue).ToList();
                if (partidas.Any(p => !p.IdContaContabil.HasValue)) throw new Exception("Conta contábil não informada!");
                // Debits and credits must balance exactly, with blanks counting as zero: a debit
                // of 100 against credits of 60 and 40 passes, against 60 alone it fails.
                if (partidas.Sum(p => p.ValorDebito ?? 0) != partidas.Sum(p => p.ValorCredito ?? 0)) throw new Exception("Débitos e créditos não conferem!");

                var empresa = (EmpresaDTO)cbEmpresa.SelectedItem;
                var anoAgricola = (AnoAgricolaDTO)cbAnoAgricola.SelectedItem;
                // The fields go into the result of Clona rather than into lancamento, which is
                // written only by Copia after the save returns; a failure shows its message and
                // keeps the form open.
                var copia = lancamento.Clona();
                // The date keeps only its day and is labelled UTC without converting its clock
                // value.
                copia.DataReferencia = DateTime.SpecifyKind(dtpDataReferencia.Value.Date, DateTimeKind.Utc);
                // With no company or crop year selected, the id becomes 0 and the name null.
                copia.IdEmpresa = empresa?.Id ?? 0;
                copia.NomeDaEmpresa = empresa?.Nome;
                copia.IdAnoAgricola = anoAgricola?.Id ?? 0;
                copia.NomeDoAnoAgricola = anoAgricola?.AnoFormatado;
                copia.Historico = tbHistorico.Text.Trim();
                copia.NumeroDocumento = tbNumeroDocumento.Text.Trim();
                copia.Partidas = partidas;
                copia.Valor = partidas.Sum(p => p.ValorDebito ?? 0);

                showWaitCursor();
                var identificador = ContabilidadeGerencial.SalvaLancamentoContabil(Login.SessionId, copia);
                copia.Id = identificador.Id;
                copia.TimeStamp = identificador.TimeStamp;
                // The caller's entry receives the saved data, new id and timestamp included, only
                // once the save has returned.
                LancamentoContabilDTO.Copia(copia, lancamento);
                Fecha(true);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>A line as the grid shows it: its account, cost centre and business unit by their descriptions.</summary>
        public class Linha
        {
            private readonly LancamentoContabilView view;

            public LancamentoContabilDTO.Partida Partida { get; }

            public Linha(LancamentoContabilView view, LancamentoContabilDTO.Partida partida)
            {
                this.view = view;
                Partida = partida;
            }

            public string Conta
            {
                // The getter maps the line's id to its description, or to an empty string when the
                // id is null or unknown, which selects the blank item.
                get { return descricao(view.contas, Partida.IdContaContabil); }
                set { Partida.IdContaContabil = id(view.contas, value); }
            }

            public string CentroDeCusto
            {
                get { return descricao(view.centrosDeCustos, Partida.IdCentroDeCusto); }
                set { Partida.IdCentroDeCusto = id(view.centrosDeCustos, value); }
            }

            public string UnidadeDeNegocio
            {
                get { return descricao(view.unidadesDeNegocio, Partida.IdUnidadeDeNegocio); }
                set { Partida.IdUnidadeDeNegocio = id(view.unidadesDeNegocio, value); }
            }

            public decimal? ValorDebito
            {
                get { return Partida.ValorDebito; }
                set { Partida.ValorDebito = value; }
            }

            public decimal? ValorCredito
            {
                get { return Partida.ValorCredito; }
                set { Partida.ValorCredito = value; }
            }

            private static string descricao(List<KeyValuePair<int, string>> opcoes, int? id)
            {
                return opcoes.FirstOrDefault(o => o.Key == id).Value ?? string.Empty;
            }

            private static int? id(List<KeyValuePair<int, string>> opcoes, string descricao)
            {
                // Returns the first id with that description, or null when none matches, as for
                // the blank item.
                return opcoes.Where(o => o.Value == descricao).Select(o => (int?)o.Key).FirstOrDefault();
            }
        }
    }
}
