using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.selecao;
using PdfUtility;

namespace GRBase.generico
{
    public class GenericForm : Form, IView, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>After the screen's Load has bound its controls, each bound control follows its view model's PropertyChanged
        /// (Mono's bindings follow only "XChanged" events, .NET's also INotifyPropertyChanged), except the text box being typed in.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var bindings = controles(this).SelectMany(c => c.DataBindings.Cast<Binding>()).Where(b => b.DataSource is INotifyPropertyChanged).ToList();
            foreach (var fonte in bindings.Select(b => b.DataSource).Distinct().Cast<INotifyPropertyChanged>())
                fonte.PropertyChanged += (s, a) =>
                {
                    foreach (var binding in bindings.Where(b => b.DataSource == s && b.BindingMemberInfo.BindingField == a.PropertyName && !(b.Control is TextBoxBase && b.Control.Focused)))
                        binding.ReadValue();
                };
        }

        private static IEnumerable<Control> controles(Control pai)
        {
            return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(controles(c)));
        }

        /// <summary>The read-only grid of a list screen: it fills its container and selects one whole row at a time.</summary>
        protected static DataGridView gradeDeLista()
        {
            return new DataGridView
            {
                Name = "grid", Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false
            };
        }

        /// <summary>A grid column of the property, sorted by the screen; values formatted "#,##0.00" are aligned right.</summary>
        protected static DataGridViewTextBoxColumn coluna(string propriedade, string titulo, int largura, string formato = null)
        {
            var coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura, SortMode = DataGridViewColumnSortMode.Programmatic };
            coluna.DefaultCellStyle.Format = formato;
            if (formato == "#,##0.00") coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            return coluna;
        }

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

        public void showInfo(string message)
        {
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        /// <summary>Edits the period in place; maxDias limits its length (0: no limit).</summary>
        public bool EditaPeriodo(PeriodoDTO periodo, int maxDias = 0)
        {
            using (var form = new PeriodoView(periodo, maxDias) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>Ticks items of a list; the ids ticked, or null when cancelled. isToCheckAll offers a box that ticks or clears them all.</summary>
        public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isToCheckAll)
        {
            itens.ApplySelectedIds(idsSelecionados);
            using (var form = new FSelecionaMultiplosItens(titulo, itens, isToCheckAll) { Owner = this })
                return form.ShowDialog() == DialogResult.OK ? itens.SelectedIds() : null;
        }

        /// <summary>Ticks analytic accounts of the chart of accounts.</summary>
        public List<int> SelecionaContasContabeis(List<int> idsSelecionados)
        {
            var contas = new ExtendedSelectableListFactory().Create(Cache.ContaContabilCache.ContasAnaliticas, idsSelecionados);
            return SelecionaMultiplosItens("Selecione as contas", contas, idsSelecionados, true);
        }

        public void ApresentaDocumentoExcel(string caminho)
        {
            AbridorDeArquivos.Abre(caminho);
        }

        /// <summary>Consultation mode: the container's inputs become read-only.</summary>
        public void AplicaModoConsulta(Control container)
        {
            foreach (var controle in controles(container))
            {
                if (controle is TextBoxBase texto) texto.ReadOnly = true;
                else if (controle is DataGridView grid) grid.ReadOnly = true;
                else if (controle is ComboBox || controle is DateTimePicker || controle is CheckBox) controle.Enabled = false;
            }
        }

        /// <summary>Shows a PDF in the browser. Mono's browser has no engine and shows nothing, so there a link above it opens the file with the desktop's program.</summary>
        protected void ExibePdf(WebBrowser navegador, string caminho)
        {
            navegador.Url = new Uri(caminho);
            if (Type.GetType("Mono.Runtime") == null) return;
            var link = navegador.Parent.Controls.OfType<LinkLabel>().FirstOrDefault(l => l.Name == "lkAbrirPdf");
            if (link == null)
            {
                link = new LinkLabel { Name = "lkAbrirPdf", Dock = DockStyle.Top, Height = 24, Text = "Abrir o PDF no programa do sistema" };
                link.LinkClicked += (s, e) => PdfViewer.View((string)link.Tag);
                navegador.Parent.Controls.Add(link);
            }
            link.Tag = caminho;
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
