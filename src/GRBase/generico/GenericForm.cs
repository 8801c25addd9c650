using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;
using Facilities.classes;
using GRBase.selecao;
using PdfUtility;

namespace GRBase.generico
{
    public class GenericForm : Form, IView, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void showMessage(Exception exception)
        {
            MessageBox.Show(this, exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void showWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void showDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public bool Confirma(string mensagem)
        {
            return MessageBox.Show(this, mensagem, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void Fecha(bool isOk)
        {
            DialogResult = isOk ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var form = new FSelecionaOpcoesDeAutoFiltro(opcoes) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void exportToPdf(DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem = false)
        {
            try
            {
                using (var configuraImpressao = new FConfiguraImpressao())
                {
                    if (configuraImpressao.ShowDialog(this) != DialogResult.OK) return;
                    showWaitCursor();
                    var isPaisagem = paisagem || configuraImpressao.cbOrientacao.Text == "Paisagem";
                    PdfViewer.View(FileWriter.Write(PdfBuilder.Build(configuraImpressao.cbPapel.SelectedIndex, grid, titulo, filtros, nomeDoAplicativo, isPaisagem)));
                }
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
