/*
 * Abstract list form for business units: a grid with the subclass's columns, plus a toolbar whose
 * buttons, row double-clicks and header clicks all go to abstract operations the subclass
 * implements. Row operations receive a grid row index, and sorting receives the clicked column's
 * DataPropertyName. On Load it calls AtribuiDataSources and then AtribuiPermissoes, so the grid
 * has its data before the subclass decides which buttons are enabled.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;

namespace ValbeRex.Views
{
    /// <summary>A list of business units (the investment centres, or the units under them): include, alter, consult, delete, sort.</summary>
    public abstract class ListaDeUnidadesView : GenericFormChild
    {
        /// <summary>
        /// Protected and readonly, so subclasses can reach the grid and buttons, for example to set
        /// their Enabled state, but cannot replace them.
        /// </summary>
        protected readonly DataGridView grid = gradeDeLista();
        protected readonly ToolStripButton btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
        protected readonly ToolStripButton btAlterar = new ToolStripButton("Alterar") { Name = "btAlterar" };
        protected readonly ToolStripButton btConsultar = new ToolStripButton("Consultar") { Name = "btConsultar" };
        protected readonly ToolStripButton btExcluir = new ToolStripButton("Excluir") { Name = "btExcluir" };
        protected readonly ToolStripButton btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };

        protected ListaDeUnidadesView(string titulo, int largura, params DataGridViewColumn[] colunas)
        {
            grid.Columns.AddRange(colunas);
            // RowIndex is -1 when the header row is double-clicked, so the guard stops header
            // double-clicks from reaching Altera.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Altera(e.RowIndex); };
            // Ordena gets the clicked column's DataPropertyName, not its header text.
            grid.ColumnHeaderMouseClick += (s, e) => Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
            btIncluir.Click += (s, e) => Inclui();
            // The buttons pass whatever grid.SelectedIndex() returns, unchecked, to the operation.
            btAlterar.Click += (s, e) => Altera(grid.SelectedIndex());
            btConsultar.Click += (s, e) => Consulta(grid.SelectedIndex());
            btExcluir.Click += (s, e) => Exclui(grid.SelectedIndex());
            btAtualizar.Click += (s, e) => Atualiza();
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir, new ToolStripSeparator(), btAtualizar });
            Controls.AddRange(new Control[] { grid, toolBar });
            Text = titulo;
            // Only the width varies by subclass; the height is always 400.
            ClientSize = new System.Drawing.Size(largura, 400);
            Load += (s, e) => { AtribuiDataSources(); AtribuiPermissoes(); };
        }

        protected abstract void Inclui();
        protected abstract void Altera(int indice);
        protected abstract void Consulta(int indice);
        protected abstract void Exclui(int indice);
        protected abstract void Atualiza();
        protected abstract void Ordena(string nomeDaPropriedade);

        /// <summary>Opens the unit's dialog (isModoConsulta: only to see it); true when it was saved.</summary>
        public abstract bool EditaUnidade(UnidadeDeNegocioDTO unidade, bool isModoConsulta);
    }
}
