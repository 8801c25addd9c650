/*
 * Shows an account's ledger for a filter posted to a route: a row for the opening balance, then
 * one row per line with the running balance. The public constructor uses the accrual route;
 * derived forms pass another route, filter and title to the protected one. Load, and any OK from
 * the entry editor, run carrega, which rebuilds all the rows. A double-click on a line of an entry
 * opens that entry, which can be edited only with the right permission.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using Infra.Type;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace GRBase.contabil.Views
{
    /// <summary>The ledger of an account for a filter: the balance before it, then each line with the running balance.
    /// A double-click opens the line's entry in the entry editor, and a change reloads the ledger.</summary>
    public class RazaoContabilView : GenericFormModal
    {
        private readonly string rota;
        private readonly object filtro;
        private readonly int idContaContabil;
        private readonly ExtendedBindingList<Linha> linhas = new ExtendedBindingList<Linha>();
        private Label lbConta;
        private DataGridView grid;

        public RazaoContabilView(FiltroDoRazaoContabilDTO filtro) : this("ContabilidadeGerencialAPI/Razao/Contabil", filtro, filtro.IdContaContabil, "Razão contábil") { }

        protected RazaoContabilView(string rota, object filtro, int idContaContabil, string titulo)
        {
            this.rota = rota;
            this.filtro = filtro;
            this.idContaContabil = idContaContabil;
            InitializeComponent();
            Text = titulo;
        }

        private void InitializeComponent()
        {
            lbConta = new Label { Name = "lbConta", Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Font = Fontes.Bold };
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("DataReferencia", "Data", 80, "dd/MM/yyyy"),
                coluna("IdLancamento", "Lançamento", 75, "#,###"),
                coluna("NomeDaEmpresa", "Empresa", 170),
                coluna("Historico", "Histórico", 280),
                coluna("NomeDoCentroDeCusto", "Centro de custos", 140),
                coluna("ValorDebito", "Débito", 100, "#,##0.00"),
                coluna("ValorCredito", "Crédito", 100, "#,##0.00"),
                coluna("Saldo", "Saldo", 110, "#,##0.00"));
            grid.DataSource = linhas;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) alteraLancamento(linhas[e.RowIndex]); };
            Controls.AddRange(new Control[] { grid, lbConta });
            ClientSize = new System.Drawing.Size(1080, 480);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = ShowInTaskbar = false;
            Load += (s, e) => carrega();
        }

        private void carrega()
        {
            try
            {
                showWaitCursor();
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(idContaContabil);
                lbConta.Text = conta == null ? string.Empty : $"{conta.CodigoReduzido} - {conta.Classificacao} - {conta.Nome}";
                var razao = RestClient.Post<RazaoContabilDTO>(rota, filtro);
                var saldo = razao.SaldoInicial;
                // Change events are paused while the list is rebuilt, and one reset is raised at
                // the end, so the grid redraws once.
                linhas.RaiseListChangedEvents = false;
                linhas.ClearAll();
                // This first row has no date and no entry id, so a double-click on it opens
                // nothing.
                linhas.AddItem(new Linha { Historico = "Saldo anterior", Saldo = saldo });
                foreach (var partida in razao.Partidas)
                {
                    // A nature other than DEBITO or CREDITO leaves both columns blank and the
                    // balance unchanged.
                    var debito = partida.Natureza == "DEBITO" ? partida.Valor : (decimal?)null;
                    var credito = partida.Natureza == "CREDITO" ? partida.Valor : (decimal?)null;
                    // Debits raise the balance and credits lower it: from 500, a debit of 200 and
                    // then a credit of 50 give 700 and then 650.
                    saldo += (debito ?? 0) - (credito ?? 0);
                    linhas.AddItem(new Linha
                    {
                        DataReferencia = partida.DataReferencia, IdLancamento = partida.IdLancamento, NomeDaEmpresa = Cache.EmpresaCache.Consulta(partida.IdEmpresa)?.Nome,
                        Historico = partida.Historico, NomeDoCentroDeCusto = partida.NomeDoCentroDeCusto, ValorDebito = debito, ValorCredito = credito, Saldo = saldo
                    });
                }
                linhas.RaiseListChangedEvents = true;
                linhas.ResetBindings();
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

        private void alteraLancamento(Linha linha)
        {
            try
            {
                // This is also false for a null id, so the opening-balance row is skipped.
                if (!(linha.IdLancamento > 0)) return;
                var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, linha.IdLancamento.Value);
                if (lancamento == null) throw new Exception("Lançamento não encontrado!");
                // Without permission 252 the editor opens read-only; the ledger reloads only when
                // the editor closes with OK.
                using (var editor = new LancamentoContabilView(lancamento, !Login.PodeAcessar(252)) { Owner = this })
                    if (editor.ShowDialog() == DialogResult.OK) carrega();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        /// <summary>A row of the ledger: a line of an entry, or the balance before them.</summary>
        public class Linha
        {
            public DateTime? DataReferencia { get; set; }
            public int? IdLancamento { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string Historico { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal Saldo { get; set; }
        }
    }
}
