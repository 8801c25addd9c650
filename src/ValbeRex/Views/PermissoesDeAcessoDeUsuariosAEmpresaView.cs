/*
 * Modal dialog that lists users with a checkbox column bound to IsAcessoPermitido. Ticking a box
 * or pressing the toggle-all button changes the marks through the view model. Salvar closes the
 * dialog with a positive result only when the view model's Salva returns true, and Cancelar closes
 * it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using GRBase;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The users who may work with a company: tick them one by one or all at once, then save.</summary>
    public class PermissoesDeAcessoDeUsuariosAEmpresaView : GenericFormModal
    {
        private readonly PermissoesDeAcessoDeUsuariosAEmpresaViewModel viewModel;

        private DataGridView grid;
        private Button btMarcarTodos;
        private Button btSalvar;
        private Button btCancelar;

        public PermissoesDeAcessoDeUsuariosAEmpresaView(int idEmpresa)
        {
            InitializeComponent();
            viewModel = new PermissoesDeAcessoDeUsuariosAEmpresaViewModel(new ViewServices(), idEmpresa);
        }

        /// <summary>
        /// Only clicks on the content of column 0, the checkbox, toggle a user's mark, and header
        /// clicks are ignored.
        /// </summary>
        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Dock = DockStyle.None;
            grid.SetBounds(12, 12, 360, 260);
            grid.Columns.AddRange(
                new DataGridViewCheckBoxColumn { Name = "IsAcessoPermitido", DataPropertyName = "IsAcessoPermitido", HeaderText = "Acesso", Width = 60 },
                coluna("Nome", "Usuário", 280));
            grid.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 0) viewModel.ComutaMarcacao(e.RowIndex); };
            btMarcarTodos = new Button { Name = "btMarcarTodos", Text = "Marcar/desmarcar todos", Left = 12, Top = 282, Width = 150 };
            btMarcarTodos.Click += (s, e) => viewModel.ComutaMarcacoes();
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 216, Top = 282 };
            btSalvar.Click += (s, e) => { if (viewModel.Salva()) Fecha(true); };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 297, Top = 282 };
            Controls.AddRange(new Control[] { grid, btMarcarTodos, btSalvar, btCancelar });
            Text = "Permissões de acesso de usuários à empresa";
            ClientSize = new System.Drawing.Size(384, 317);
            comoDialogo(null, btCancelar);
            Load += (s, e) => AtribuiDataSources();
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Usuarios;
        }
    }
}
