/*
 * Shows a cash book in a read-only grid and exports it as a spreadsheet, a PDF or a fixed-width
 * EBS text batch. When the form loads, inicializa builds the filter from the company cache and the
 * current month, and carregaLivro asks the service for the book and binds its detail rows. The
 * company and period labels change the shared filtro and then reload. livroCaixa keeps the last
 * successful load, and the EBS export turns those rows into lines for a file.
 */
using DataTransfer.DTO;
using ExcelUtility;
using GRBase.cadastro.Views;
using GRBase.generico;
using GRBase.selecao;
using Infra.TypeExtension;
using Presentation.Infra.Context;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WebserviceClients.Services;

namespace ValbeRex {
    public partial class FLivroCaixa : GenericFormChild {
        /// <summary>
        /// The last book returned by the service. It is replaced on each successful load, stays as
        /// it was if a load throws, and is the data criaLoteEBS reads.
        /// </summary>
        private LivroCaixaDTO livroCaixa;
        /// <summary>
        /// The query filter shared by every handler. It is created in inicializa when the form
        /// loads, so the handlers that read it rely on the form having loaded.
        /// </summary>
        private LivroCaixaDTO.Filtro filtro;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="FLivroCaixa" />
        /// </summary>
        public FLivroCaixa() {
            InitializeComponent();
        }

        /// <summary>
        /// Atualiza o cache de empresas, aplica as preferências de colunas e monta o filtro inicial.
        /// </summary>
        private void inicializa() {
            Facilities.Caches.Cache.Atualiza(new System.Collections.Generic.List<Facilities.Caches.CacheBase> { Facilities.Caches.Cache.EmpresaCache });
            Facilities.classes.PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, this.grid.Columns);

            // The default range runs from the first day of the current month to today; on the
            // 17th, for example, it covers the 1st to the 17th. Every company in the freshly
            // refreshed cache is selected.
            filtro = new LivroCaixaDTO.Filtro {
                IdsEmpresas = Facilities.Caches.Cache.EmpresaCache.Empresas.Select((empresa) => empresa.Id).ToList(),
                DataInicial = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1),
                DataFinal = DateTime.Today
            };
        }

        /// <summary>
        /// Carrega o grid com os lançamentos do livro caixa.
        /// </summary>
        private void carregaLivro() {
            try {
                this.showWaitCursor();

                // The service call receives the session id and the current filter. If it fails,
                // the exception goes to showMessage and the labels and grid keep their previous
                // content.
                this.livroCaixa = ContabilidadeGerencial2.MontaLivroCaixa(Facilities.classes.Login.SessionId, this.filtro);
                this.lbNomesDasEmpresas.Text = livroCaixa.NomesDasEmpresas;
                this.lbPeriodo.Text = livroCaixa.Periodo;
                // This binds the detail list straight to the grid, in place of the bindingSource
                // set up in the designer, so the designer columns find their values through their
                // DataPropertyName.
                grid.DataSource = livroCaixa.Detalhes;
                grid.Focus();
            } catch (Exception e) {
                this.showMessage(e);
            } finally {
                this.showDefaultCursor();
            }
        }

        //------------------------------------------------------------- EVENTOS ---------------------------------------------------------

        private void view_Load(System.Object sender, System.EventArgs e) {
            inicializa();
            carregaLivro();
        }

        private void btAtualizar_Click(System.Object sender, System.EventArgs e) {
            // Only the company cache is refreshed; the filter's company ids and dates stay as they
            // were.
            Facilities.Caches.Cache.Atualiza(new System.Collections.Generic.List<Facilities.Caches.CacheBase> { Facilities.Caches.Cache.EmpresaCache });
            carregaLivro();
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e) {
            XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text);
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) {
            this.exportToPdf(this.grid, this.Text, null, Context.NomeDoAplicativo);
        }

        private void label_MouseEnter(object sender, EventArgs e) {
            (sender as Label).ForeColor = Color.Red;
            (sender as Label).Cursor = Cursors.Hand;
        }

        private void label_MouseLeave(object sender, EventArgs e) {
            (sender as Label).ForeColor = Color.Blue;
            (sender as Label).Cursor = Cursors.Default;
        }

        private void lbNomesDasEmpresas_Click(object sender, EventArgs e) {
            #region Seleciona Empresas
            FSelecionaEmpresas view = new FSelecionaEmpresas(Facilities.Caches.Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);
            view.ShowDialog();
            // On cancel the filter and the grid are left untouched. On OK the chosen ids replace
            // the filter's list and the book is reloaded.
            if (view.DialogResult != DialogResult.OK)
                return;

            filtro.IdsEmpresas = view.IdsEmpresasSelecionadas;
            #endregion

            this.carregaLivro();
        }

        private void lbPeriodo_Click(object sender, EventArgs e) {
            #region Seleciona Período
            PeriodoDTO periodoDTO = new PeriodoDTO {
                ConsiderarDataFinal = true,
                ConsiderarDataInicial = true,
                DataFinal = filtro.DataFinal,
                DataInicial = filtro.DataInicial
            };
            // The view limits the range to 365 days. After OK, the dates are read back from the
            // same periodoDTO instance that was passed to it.
            Form view = new PeriodoView(periodoDTO, maxDays: 365);
            view.ShowDialog();
            if (view.DialogResult != DialogResult.OK)
                return;

            filtro.DataInicial = periodoDTO.DataInicial;
            filtro.DataFinal = periodoDTO.DataFinal;
            #endregion

            this.carregaLivro();
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e) {
            FSelecionaColunas view = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            // Column choices are keyed by this form's type name, the same key inicializa uses to
            // apply them when the form loads.
            if (view.ShowDialog() != DialogResult.OK)
                return;

            this.grid.Refresh();
        }

        private void miExportarParaEBS_Click(object sender, EventArgs e) {
            try {
                // The file is chosen before the single-company check, so a filter with several
                // companies is turned away only after the dialog has closed.
                if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
                    return; 

                if (this.filtro.IdsEmpresas.Count > 1) {
                    this.showInfo("Para esta operação, escolha apenas uma empresa!");
                    return;
                }

                // Every line of the batch uses the date UltimoDiaDoMes returns for the month and
                // year of the filter's final date.
                DateTime dataLote = filtro.DataFinal.Month.UltimoDiaDoMes(filtro.DataFinal.Year);
                var lote = this.criaLoteEBS(dataLote);

                Stream stream = this.saveFileDialog.OpenFile();
                // Lines are written in code page 1252, one batch line per WriteLine.
                var writer = new StreamWriter(stream, Encoding.GetEncoding(1252));

                foreach(var item in lote)
                    writer.WriteLine(item);

                writer.Flush();
                stream.Flush();

                stream.Close();

                this.showInfo("Exportação concluída!");

            } catch (Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        #region EBS
        /// <summary>
        /// Cria o lote que será utilizado pelo EBS como entrada de dados
        /// </summary>
        /// <param name="dataLote">Data do lote, esta data será usada em todos os lançamentos do lote</param>
        private System.Collections.Generic.List<string> criaLoteEBS( DateTime dataLote) {
            System.Collections.Generic.List<string> lote = new System.Collections.Generic.List<string>();
            decimal valorTotal;
            // Numbering starts at 2 because the header line, built last, always carries 00001.
            int sequencia = 2;

            string montaLancamento( LivroCaixaDTO.Detalhe detalhe) {
                // A row with no ValorEntrada is a debit and uses ValorSaida. Any row that has
                // ValorEntrada is a credit and uses only that value, even when ValorSaida is also
                // set. The chosen value is added to the running total for the header.
                string tipoDoLancamento = detalhe.ValorEntrada == null ? "DEBITO" : "CREDITO";
                valorTotal = valorTotal + (detalhe.ValorEntrada == null ? detalhe.ValorSaida.Value : detalhe.ValorEntrada.Value);

                string dataReferencia = detalhe.DataReferencia.ToString("ddMMyyyy");
                // For a debit, the row's own account code goes in the debit slot and the
                // counterpart code in the credit slot; for a credit the two swap. Codes are
                // zero-padded to six digits, so 42 becomes 000042.
                string codigoReduzidoDeb = tipoDoLancamento == "DEBITO" ? detalhe.CodigoReduzidoDaContaContabil.ToString("000000") : detalhe.CodigoReduzidoDaContraPartida.ToString("000000");
                string codigoReduzidoCred = tipoDoLancamento == "CREDITO" ? detalhe.CodigoReduzidoDaContaContabil.ToString("000000") : detalhe.CodigoReduzidoDaContraPartida.ToString("000000");
                string codigoMoeda = string.Empty.PadRight(25);
                string valorMoedaFuncionalLancto = tipoDoLancamento == "DEBITO" ? detalhe.ValorSaida.Value.ToString("0000000000000.00") : detalhe.ValorEntrada.Value.ToString("0000000000000.00");
                string descrClassDeb = tipoDoLancamento == "DEBITO" ? detalhe.ClassificacaoContabil : detalhe.ClassificacaoDaContraPartida;
                string descrClassCred = tipoDoLancamento == "CREDITO" ? detalhe.ClassificacaoContabil : detalhe.ClassificacaoDaContraPartida;
                string sequenciaLancamento = sequencia.ToString("00000");

                // When the culture's decimal separator is a comma, removing it leaves 15 digits
                // with two implied decimals. For example, 1234.5 gives 0000000001234,50 and then
                // 000000000123450.
                valorMoedaFuncionalLancto = valorMoedaFuncionalLancto.Replace(",", "");
                // Classifications lose their dots, are trimmed, and are padded with spaces to at
                // least 14 characters.
                descrClassDeb = descrClassDeb.Replace(".", "").Trim().PadRight(14);
                descrClassCred = descrClassCred.Replace(".", "").Trim().PadRight(14);

                // The line is made of L, the date as ddMMyyyy, the six-digit debit and credit
                // codes, 000, 25 blank currency characters, the 15-digit value, 000, the two
                // classifications and the five-digit sequence.
                string lancamento = "L" + dataReferencia + codigoReduzidoDeb + codigoReduzidoCred + "000" + codigoMoeda + valorMoedaFuncionalLancto + "000" + descrClassDeb +
                    descrClassCred + sequenciaLancamento;

                return lancamento;
            }

            string montaHistoricoEspecial(LivroCaixaDTO.Detalhe detalhe, int startIndex) {
                int totalDeLetrasDisponiveis = detalhe.Historico.Trim().Length;
                int totalDeLetrasSubstring = 50;

                // Takes at most 50 characters of the trimmed history, starting at startIndex; the
                // last piece is shorter and is padded to 50. A 120-character history, for example,
                // gives pieces 0–49, 50–99 and 100–119.
                if ((startIndex + 50) > totalDeLetrasDisponiveis)
                    totalDeLetrasSubstring = totalDeLetrasDisponiveis - startIndex;

                string historico = detalhe.Historico.Trim().Substring(startIndex, totalDeLetrasSubstring);
                string segmento3 = string.Empty.PadRight(44);
                string sequenciaLancamento = sequencia.ToString("00000");

                if (historico.Length < 50)
                    historico = historico.PadRight(50);

                // A history line is H, 50 history characters, 44 spaces and the current sequence
                // number.
                return "H" + historico + segmento3 + sequenciaLancamento;
            }
            string montaCapaDeLote() {
                string data = dataLote.ToString("ddMMyyyy");
                string moeda = string.Empty.PadRight(20);
                string sequenciaLote = string.Empty.PadRight(10);
                string segmento5 = string.Empty.PadRight(37);
                string valorTotal2 = valorTotal.ToString("0000000000000.00");
                string origemLancto = "OUT";

                valorTotal2 = valorTotal2.Replace(",", "");
                // The header is CM, the batch date, the 15-digit total, 20 blank currency
                // characters, OUT, 47 spaces and the fixed sequence 00001.
                return "CM" + data + valorTotal2 + moeda + origemLancto + sequenciaLote + segmento5 + "00001";
            }

            #region Cria Lote
            valorTotal = 0;

            foreach (var detalhe in livroCaixa.Detalhes) {
                // Rows with neither value produce no lines and do not advance the sequence.
                if (detalhe.ValorEntrada == null && detalhe.ValorSaida == null)
                    continue;

                string lancamento = montaLancamento(detalhe);
                sequencia = sequencia + 1;

                lote.Add(lancamento);
                lote.Add(montaHistoricoEspecial(detalhe, 0));
                sequencia = sequencia + 1;

                // Up to two more history lines cover characters 50–149; text past 150 characters
                // is not written.
                if (detalhe.Historico.Trim().Length > 50) {
                    lote.Add(montaHistoricoEspecial(detalhe, 50));
                    sequencia = sequencia + 1;
                }

                if (detalhe.Historico.Trim().Length > 100) {
                    lote.Add(montaHistoricoEspecial(detalhe, 100));
                    sequencia = sequencia + 1;
                }
            }

            // The header goes on top only after the loop, because it needs the total built up by
            // montaLancamento.
            lote.Insert(0, montaCapaDeLote());
            #endregion
            return lote;
        }
        #endregion
    }
}
