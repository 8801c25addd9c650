using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using GRBase.generico.Views;
using WebserviceClients.Rest;
using GRBase.selecao;
using GRBase.selecao.Views;
using PdfUtility;

namespace GRBase.generico
{
    public class GenericForm : Form, IView, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>A number typed in a grid's cell (or a bound box) is read with NumberStyles.Any, as .NET's formatter reads it, so "13.000,00" is taken (Mono's converter refuses thousands separators).</summary>
        static GenericForm()
        {
            TypeDescriptor.AddAttributes(typeof(decimal), new TypeConverterAttribute(typeof(ConversorDeDecimal)));
        }

        private class ConversorDeDecimal : DecimalConverter
        {
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                return value is string texto && texto.Trim().Length > 0 ? decimal.Parse(texto, NumberStyles.Any, culture) : base.ConvertFrom(context, culture, value);
            }
        }

        /// <summary>After the screen's Load, each bound control follows its view model's PropertyChanged (Mono's bindings follow only
        /// "XChanged" events, .NET's also INotifyPropertyChanged; as under .NET, a change of any property re-reads every binding of its source), except the text box being typed in;
        /// so do bindings added later. As under .NET, once a control writes to its source, every binding of that source re-reads it. A combo bound to SelectedItem writes its choice back when it is made (Mono writes it on validation, which it lacks).</summary>
        protected override void OnLoad(EventArgs e)
        {
            CentralizaNoDono(this);
            foreach (var grade in controles(this).OfType<DataGridView>())
            {
                grade.DataBindingComplete += (s, a) => ajustaColunas(grade);
                grade.ColumnAdded += (s, a) => ajustaTitulos(grade);
                confirmaMarcacao(grade);
                mantemSelecao(grade);
                refazLayout(grade);
                rolaPelasColunasVisiveis(grade);
            }
            base.OnLoad(e);
            foreach (var controle in controles(this))
            {
                controle.DataBindings.CollectionChanged += (s, a) => { if (a.Action == CollectionChangeAction.Add) segue((Binding)a.Element); };
                foreach (var binding in controle.DataBindings.Cast<Binding>().ToList()) segue(binding);
            }
        }

        private readonly List<INotifyPropertyChanged> fontesSeguidas = new List<INotifyPropertyChanged>();
        private bool isLendoFonte;

        private void segue(Binding binding)
        {
            if (binding.Control is ComboBox combo && binding.PropertyName == "SelectedItem")
                combo.SelectedIndexChanged += (s, a) => { if (!isLendoFonte && combo.DataBindings.Cast<Binding>().Contains(binding)) binding.WriteValue(); };
            binding.BindingComplete += (s, a) => { if (a.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && !isLendoFonte) releia(binding.DataSource); };
            if (!(binding.DataSource is INotifyPropertyChanged fonte) || fontesSeguidas.Contains(fonte)) return;
            fontesSeguidas.Add(fonte);
            fonte.PropertyChanged += (s, a) => releia(s);
        }

        /// <summary>Once the grid is bound, sizes its AllCells columns, hidden ones too, to their cells, and makes the columns of read-only properties read-only, as .NET does
        /// (Mono leaves them at their designer width, and editable).</summary>
        private static void ajustaColunas(DataGridView grade)
        {
            foreach (var coluna in grade.Columns.Cast<DataGridViewColumn>().Where(c => c.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.AllCells).ToList())
                grade.AutoResizeColumn(coluna.Index, DataGridViewAutoSizeColumnMode.AllCells);
            var propriedades = ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(grade.DataSource, grade.DataMember));
            foreach (var coluna in grade.Columns.Cast<DataGridViewColumn>().Where(c => !string.IsNullOrEmpty(c.DataPropertyName) && propriedades[c.DataPropertyName]?.IsReadOnly == true))
                coluna.ReadOnly = true;
            ajustaTitulos(grade);
        }

        /// <summary>A tick in a grid is committed when its box is clicked or Space is pressed, as .NET's CurrentCellDirtyStateChanged handlers do (Mono never raises it).
        /// The box toggles the value its row has when the click or key begins (Mono keeps toggling the box's first edit, even once its row has changed); where the screen
        /// has already toggled the row through its view model on that click (on CellClick, which comes first), the box takes the row's value, as under .NET.</summary>
        private static void confirmaMarcacao(DataGridView grade)
        {
            object aoPressionar = null;
            void comeca(DataGridViewCell celula, object valor)
            {
                if (celula is DataGridViewCheckBoxCell caixa) caixa.EditingCellValueChanged = false;
                aoPressionar = valor;
            }
            grade.CellMouseDown += (s, a) => { if (a.RowIndex >= 0 && a.ColumnIndex >= 0) comeca(grade[a.ColumnIndex, a.RowIndex], grade[a.ColumnIndex, a.RowIndex].Value); };
            grade.KeyDown += (s, a) => comeca(grade.CurrentCell, null);
            grade.CellContentClick += (s, a) =>
            {
                if (!grade.IsCurrentCellInEditMode || !(grade.CurrentCell is DataGridViewCheckBoxCell caixa)) return;
                if (aoPressionar != null && !Equals(caixa.Value, aoPressionar)) caixa.EditingCellFormattedValue = caixa.Value;
                grade.EndEdit();
                aoPressionar = null;
            };
        }

        /// <summary>Lays the grid out again once its columns' widths or visibility change, so its Fill columns take what the others leave, as .NET does (Mono keeps the widths of the last layout).</summary>
        private static void refazLayout(DataGridView grade)
        {
            string larguras = null;
            grade.Invalidated += (s, a) =>
            {
                var agora = string.Join(" ", grade.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible ? c.Width : -1));
                if (agora == larguras) return;
                larguras = agora;
                grade.BeginInvoke(new Action(grade.PerformLayout));
            };
        }

        /// <summary>The horizontal scroll bar shows from the first visible column that starts at or past its value, so it reaches the last columns, as under .NET
        /// (Mono counts the widths of hidden columns too, and stops short).</summary>
        private static void rolaPelasColunasVisiveis(DataGridView grade)
        {
            var primeira = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);
            var barra = grade.Controls.OfType<HScrollBar>().FirstOrDefault();
            if (primeira == null || barra == null) return;
            barra.Scroll += (s, a) =>
            {
                var visiveis = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                var inicio = 0;
                var coluna = visiveis.LastOrDefault();
                foreach (var visivel in visiveis)
                {
                    if (inicio >= a.NewValue) { coluna = visivel; break; }
                    inicio += visivel.Width;
                }
                if (coluna == null) return;
                primeira.SetValue(grade, coluna.DisplayIndex);
                grade.Invalidate();
            };
        }

        /// <summary>Makes an auto-sized titles' row high enough for titles of several lines, as .NET does (Mono measures one line).</summary>
        private static void ajustaTitulos(DataGridView grade)
        {
            if (grade.ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize && grade.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText.Contains("\n")))
                grade.FitColumnHeadersHeight();
        }

        /// <summary>A right click inside a grid's selection that opens its context menu leaves the selection and the current cell as they were, as under .NET
        /// (Mono selects the cell clicked, which becomes the current one); outside the selection, the cell clicked stays selected and current.</summary>
        private static void mantemSelecao(DataGridView grade)
        {
            if (grade.ContextMenuStrip == null) return;
            List<DataGridViewCell> selecao = null;
            DataGridViewCell atual = null;
            grade.MouseDown += (s, a) => { if (a.Button == MouseButtons.Right) (selecao, atual) = (grade.SelectedCells.Cast<DataGridViewCell>().ToList(), grade.CurrentCell); };
            grade.ContextMenuStrip.Opening += (s, a) =>
            {
                if (selecao == null || !selecao.Contains(grade.CurrentCell)) { selecao = null; return; }
                grade.CurrentCell = atual;
                grade.ClearSelection();
                selecao.ForEach(c => c.Selected = true);
                selecao = null;
            };
        }

        /// <summary>Runs the shortcut key of the focused control's context menu, as .NET does (Mono runs it only while the menu is open).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var item = controles(this).Where(c => c.Focused && c.ContextMenuStrip != null).SelectMany(c => c.ContextMenuStrip.Items.OfType<ToolStripMenuItem>())
                                      .FirstOrDefault(i => i.ShortcutKeys == keyData && i.Enabled);
            teclaDoAtalho = Keys.None;
            if (item == null) return base.ProcessCmdKey(ref msg, keyData);
            item.PerformClick();
            teclaDoAtalho = keyData & Keys.KeyCode;
            return true;
        }

        private Keys teclaDoAtalho;

        /// <summary>The rest of a keystroke whose shortcut ran (its character, its key's release) reaches no control, as under .NET (Mono hands it to the grid, which begins an edit).</summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYUP = 0x101, WM_CHAR = 0x102;
            if (teclaDoAtalho == Keys.None || (m.Msg != WM_KEYUP && m.Msg != WM_CHAR)) return base.ProcessKeyPreview(ref m);
            if (m.Msg == WM_KEYUP && (Keys)m.WParam.ToInt32() == teclaDoAtalho) teclaDoAtalho = Keys.None;
            return true;
        }

        /// <summary>Re-reads every binding of the source, but the text box being typed in.</summary>
        private void releia(object fonte)
        {
            var antes = isLendoFonte;
            isLendoFonte = true;
            foreach (var lido in controles(this).SelectMany(c => c.DataBindings.Cast<Binding>()).Where(b => b.DataSource == fonte && !(b.Control is TextBoxBase && b.Control.Focused)).ToList())
                lido.ReadValue();
            isLendoFonte = antes;
        }

        /// <summary>Centres a dialog over its owner. Mono places a dialog owned by an MDI child (StartPosition CenterParent) off the screen.</summary>
        public static void CentralizaNoDono(Form dialogo)
        {
            if (dialogo.StartPosition != FormStartPosition.CenterParent || dialogo.Owner == null || !dialogo.Owner.IsMdiChild) return;
            var dono = dialogo.Owner.RectangleToScreen(dialogo.Owner.ClientRectangle);
            dialogo.StartPosition = FormStartPosition.Manual;
            dialogo.Location = new System.Drawing.Point(Math.Max(dono.Left + (dono.Width - dialogo.Width) / 2, 0), Math.Max(dono.Top + (dono.Height - dialogo.Height) / 2, 0));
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

        /// <summary>Lays out a dialog's rows from the top: each row its label at the left, then its fields side by side. Returns the top below the last row.</summary>
        protected int dispoeLinhas(int topo, params (Control rotulo, Control[] campos)[] linhas)
        {
            foreach (var (rotulo, campos) in linhas)
            {
                rotulo.SetBounds(12, topo + 3, 120, 21);
                Controls.Add(rotulo);
                var esquerda = 135;
                foreach (var campo in campos)
                {
                    campo.SetBounds(esquerda, topo, campo.Width, 23);
                    esquerda += campo.Width + 6;
                    Controls.Add(campo);
                }
                topo += 28;
            }
            return topo;
        }

        /// <summary>Makes the form a fixed dialog centred on its owner, with its OK and Cancel buttons.</summary>
        protected void comoDialogo(IButtonControl ok, IButtonControl cancelar)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AcceptButton = ok;
            CancelButton = cancelar;
        }

        /// <summary>A label of a dialog's row.</summary>
        protected static Label rotulo(string texto) => new Label { Text = texto };

        /// <summary>A grid of items to tick: the box bound to the marking property, then the columns; a click on a box runs comuta with the row's index.</summary>
        protected static DataGridView gradeDeMarcacao(string nome, string marca, Action<int> comuta, params DataGridViewColumn[] colunas)
        {
            var grade = gradeDeLista();
            grade.Name = nome;
            grade.Dock = DockStyle.None;
            grade.Columns.Add(new DataGridViewCheckBoxColumn { Name = marca, DataPropertyName = marca, HeaderText = "", Width = 30 });
            grade.Columns.AddRange(colunas);
            grade.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 0) { comuta(e.RowIndex); grade.InvalidateRow(e.RowIndex); } };
            return grade;
        }

        /// <summary>A toolbar button that runs acao on the index of the grid's selected row, then repaints the grid.</summary>
        protected static ToolStripButton botaoDaLinha(DataGridView grade, string nome, string texto, Action<int> acao)
        {
            var botao = new ToolStripButton(texto) { Name = nome };
            botao.Click += (s, e) => { acao(grade.SelectedIndex()); grade.Refresh(); };
            return botao;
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
        public virtual void AplicaModoConsulta() { }

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void showMessage(Exception exception)
        {
            showMessage(exception.Message);
        }

        public void showMessage(string message)
        {
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// <summary>Edits the dates of the period in place.</summary>
        public bool EditaPeriodo(BasicPeriodoDTO periodo)
        {
            var edicao = new PeriodoDTO(periodo.DataInicial, periodo.DataFinal);
            if (!EditaPeriodo(edicao)) return false;
            (periodo.DataInicial, periodo.DataFinal) = (edicao.DataInicial, edicao.DataFinal);
            return true;
        }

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

        /// <summary>Chooses a month (its first day); null when cancelled.</summary>
        public DateTime? EditaMes(DateTime mes)
        {
            using (var form = new FSelecionaMes(mes) { Owner = this })
                return form.ShowDialog() == DialogResult.OK ? form.Mes : (DateTime?)null;
        }

        /// <summary>Ticks companies of the list; the companies ticked, or null when cancelled.</summary>
        public IEnumerable<EmpresaDTO> SelecionaEmpresas(List<EmpresaDTO> empresas, List<int> idsSelecionados)
        {
            var ids = SelecionaMultiplosItens("Selecione as empresas", new ExtendedSelectableListFactory().Create(empresas, idsSelecionados), idsSelecionados, true);
            return ids?.Select(id => empresas.First(e => e.Id == id)).ToList();
        }

        public HierarquiaDeContasDoBudgetDTO.Conta SelecionaContaDoBudget(HierarquiaDeContasDoBudgetDTO contas, int grauPermitido)
        {
            using (var form = new SelecaoDeContaDoBudgetView(contas, grauPermitido) { Owner = this })
                return form.ShowDialog() == DialogResult.OK ? form.ContaSelecionada : null;
        }

        /// <summary>Ticks active cost centres; the ids ticked, or null when cancelled or none is ticked.</summary>
        public List<int> SelecionaCentrosDeCustos(List<int> idsSelecionados)
        {
            var ids = SelecionaMultiplosItens("Selecione os centros de custos", new ExtendedSelectableListFactory().Create(CacheLocal.CentrosDeCustosAtivos, idsSelecionados), idsSelecionados, true);
            if (ids == null || ids.Any()) return ids;
            showMessage("Nenhum centro de custos selecionado!");
            return null;
        }

        /// <summary>Chooses one item of a list; null when cancelled.</summary>
        public SelectableItem SelecionaItem(string titulo, ExtendedSelectableList itens)
        {
            using (var form = new FSelecionaItem(titulo, itens) { Owner = this })
                return form.ShowDialog() == DialogResult.OK ? form.ItemSelecionado : null;
        }

        /// <summary>Chooses a whole number from minimo to maximo; null when cancelled.</summary>
        public int? EditaNumeroInteiro(string titulo, int atual, int minimo, int maximo)
        {
            var numeros = new ExtendedSelectableList();
            for (var numero = minimo; numero <= maximo; numero++) numeros.Add(new SelectableItem { Id = numero, Caption = numero.ToString(), Selected = numero == atual });
            return SelecionaItem(titulo, numeros)?.Id;
        }

        /// <summary>Chooses an analytic account of the chart of accounts (the active ones, or all).</summary>
        public ContaContabilDTO SelecionaContaContabil(bool isSomenteAtivas)
        {
            var contas = Cache.ContaContabilCache.ContasAnaliticas;
            var item = SelecionaItem("Selecione a conta", new ExtendedSelectableListFactory().Create(contas.Select(c => new { c.Id, Nome = c.Descricao }), null));
            return item == null ? null : Cache.ContaContabilCache.ConsultaContaPorId(item.Id);
        }

        /// <summary>Chooses the scenario of the agricultural projections (the current one comes chosen); null when cancelled.</summary>
        public int? SelecionaCenarioDeProjecao(int idCenarioAtual)
        {
            using (var form = new FProjecaoDeResultadosAgricolas { IdCenario = idCenarioAtual, Owner = this })
                return form.ShowDialog() == DialogResult.OK ? form.IdCenario : (int?)null;
        }

        /// <summary>Shows an entry in the entry editor: a new one (not saved yet) to save, a saved one to consult.</summary>
        public bool ApresentaLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            using (var form = new LancamentoContabilView(lancamento, lancamento.Id != 0) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>The log of what was done to a record (an origin such as "ANOS EXERCÍCIO" and its id).</summary>
        public void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao)
        {
            try
            {
                var filtros = new List<FiltroDeOrigemDeTransacaoRealizadaDTO> { new FiltroDeOrigemDeTransacaoRealizadaDTO(entidade, new List<int> { id }) };
                ConsultaLog(RestClient.Post<TransacoesRealizadasDTO>("AdministracaoAPI/TransacoesRealizadas/ListaPorOrigens", filtros), $"Histórico de transações - {descricao}");
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        public bool ConsultaLog(TransacoesRealizadasDTO transacoes, string titulo)
        {
            using (var form = new TransacoesRealizadasView(transacoes, titulo) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaDocumentoExcel(string caminho)
        {
            AbridorDeArquivos.Abre(caminho);
        }

        /// <summary>Consultation mode: the container's inputs become read-only and its buttons but the form's cancel button are hidden (so Enter clicks none).</summary>
        public void AplicaModoConsulta(Control container)
        {
            foreach (var controle in controles(container))
            {
                if (controle is Button botao && botao != CancelButton) botao.Visible = false;
                else if (controle is TextBoxBase texto) texto.ReadOnly = true;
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
