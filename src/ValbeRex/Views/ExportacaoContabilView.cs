/*
 * The export dialog for Cordilheira, JB Contador and Nasajon edits an ExportacaoContabilDTO
 * directly, with no view model. The constructor copies the dates and lot type into the controls.
 * Exportar copies them back, posts the DTO to the ContabilidadeGerencialAPI/ExportaLancamentos
 * endpoint and writes the lines it returns to a file chosen by the user. Errors are shown in a
 * message, and the cursor is restored in every case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using WebserviceClients.Rest;

namespace ValbeRex.Views
{
    /// <summary>The export to Cordilheira, JB Contador or Nasajon: the period and lot type; the server hands back the file's lines, saved where the user says in code page 1252.</summary>
    public class ExportacaoContabilView : GenericFormModal
    {
        private readonly ExportacaoContabilDTO exportacao;

        private DateTimePicker dtpDataInicial;
        private DateTimePicker dtpDataFinal;
        private TextBox tbTipoDeLote;
        private SaveFileDialog sfdArquivo;
        private Button btExportar;
        private Button btCancelar;

        public ExportacaoContabilView(ExportacaoContabilDTO exportacao)
        {
            // The DTO must be set before InitializeComponent, which reads the company name and the
            // accounting system for the labels and the title.
            this.exportacao = exportacao;
            InitializeComponent();
            dtpDataInicial.Value = exportacao.DataInicial;
            dtpDataFinal.Value = exportacao.DataFinal;
            tbTipoDeLote.Text = exportacao.TipoDeLote;
        }

        private void InitializeComponent()
        {
            dtpDataInicial = new DateTimePicker { Name = "dtpDataInicial", Format = DateTimePickerFormat.Short, Width = 110 };
            dtpDataFinal = new DateTimePicker { Name = "dtpDataFinal", Format = DateTimePickerFormat.Short, Width = 110 };
            tbTipoDeLote = new TextBox { Name = "tbTipoDeLote", Width = 110 };
            sfdArquivo = new SaveFileDialog { Filter = "Texto (*.txt)|*.txt|Todos (*.*)|*.*" };
            var topo = dispoeLinhas(12,
                (rotulo("Empresa:"), new Control[] { new Label { Text = exportacao.NomeDaEmpresa, Width = 250 } }),
                (rotulo("Período:"), new Control[] { dtpDataInicial, dtpDataFinal }),
                (rotulo("Tipo de lote:"), new Control[] { tbTipoDeLote }));
            btExportar = new Button { Name = "btExportar", Text = "Exportar", Left = 200, Top = topo + 8 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 281, Top = topo + 8 };
            btExportar.Click += btExportar_Click;
            Controls.AddRange(new Control[] { btExportar, btCancelar });
            Text = "Exportação para " + exportacao.SistemaDeContabilidade;
            ClientSize = new System.Drawing.Size(370, topo + 42);
            comoDialogo(btExportar, btCancelar);
        }

        private void btExportar_Click(object sender, EventArgs e)
        {
            try
            {
                // Date drops any time of day the pickers hold, so only the dates are sent.
                exportacao.DataInicial = dtpDataInicial.Value.Date;
                exportacao.DataFinal = dtpDataFinal.Value.Date;
                exportacao.TipoDeLote = tbTipoDeLote.Text;
                showWaitCursor();
                var linhas = RestClient.Post<List<string>>("ContabilidadeGerencialAPI/ExportaLancamentos", exportacao);
                // The cursor is restored before the save dialog. The finally block restores it
                // again if the request throws.
                showDefaultCursor();
                sfdArquivo.FileName = exportacao.SistemaDeContabilidade + ".txt";
                // If the save is cancelled, the lines fetched are discarded and the dialog stays
                // open, so the next click posts again.
                if (sfdArquivo.ShowDialog(this) != DialogResult.OK) return;
                // WriteAllLines replaces any file already at the chosen path.
                File.WriteAllLines(sfdArquivo.FileName, linhas, Encoding.GetEncoding(1252));
                showInfo("Concluído!");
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
    }
}
