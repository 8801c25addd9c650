/*
 * Loads, edits and saves which users may access one company, the one given by idEmpresa. The
 * constructor fetches a PermissoesDeAcessoDeUsuariosAEmpresaDTO through the ContabilidadeGerencial
 * service and wraps each of its users in a UsuarioVM. These wrappers read and write the DTO's own
 * user objects, so toggling a row changes permissoes directly, and Salva sends that same DTO back.
 * The toggle methods swallow every exception, while loading and saving report errors through the
 * view.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using GRBase;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class PermissoesDeAcessoDeUsuariosAEmpresaViewModel : VmBase
    {
        private readonly ViewServices view;

        private readonly int idEmpresa;

        private PermissoesDeAcessoDeUsuariosAEmpresaDTO permissoes;

        public ExtendedBindingList<UsuarioVM> Usuarios { get; } = new ExtendedBindingList<UsuarioVM>();

        /// <summary>
        /// The getter always returns false, so the setter raises PropertyChanged for true or null
        /// and does nothing for false.
        /// </summary>
        public bool? IsCheckedComutarMarcacao
        {
            get { return false; }
            set
            {
                if (IsCheckedComutarMarcacao == value) { return; }
                NotifyPropertyChanged();
            }
        }

        public PermissoesDeAcessoDeUsuariosAEmpresaViewModel(ViewServices view, int idEmpresa)
        {
            this.view = view;
            this.idEmpresa = idEmpresa;
            carregaUsuarios();
        }

        public void ComutaMarcacao(int indice)
        {
            try
            {
                // An index outside the list throws, and the empty catch leaves every flag
                // unchanged.
                Usuarios[indice].IsAcessoPermitido = !Usuarios[indice].IsAcessoPermitido;
            }
            catch { }
        }
        public void ComutaMarcacao(UsuarioVM usuario)
        {
            try
            {
                usuario.IsAcessoPermitido = !usuario.IsAcessoPermitido;
            }
            catch { }
        }
        public void ComutaMarcacoes()
        {
            try
            {
                // Marks everyone when at least one user is unmarked, otherwise unmarks everyone.
                // With 3 users of whom 2 are allowed, 2 < 3 gives true and all become allowed;
                // with 3 of 3 allowed, all become denied. Counting on permissoes.Usuarios matches
                // the rows because the rows wrap those same objects.
                var marca = permissoes.Usuarios.Count(u => u.IsAcessoPermitido) < permissoes.Usuarios.Count;
                foreach (var usuario in Usuarios)
                {
                    usuario.IsAcessoPermitido = marca;
                }
                // ResetBindings asks bound controls to refresh the whole list once after the bulk
                // change.
                Usuarios.ResetBindings();
            }
            catch { }
        }

        public bool Salva()
        {
            try
            {
                view.ShowWaitCursor();
                // Refuses a save that would leave the company with no permitted user; the
                // exception is shown as an error and Salva returns false.
                if (!permissoes.Usuarios.Any(p => p.IsAcessoPermitido)) { throw new Exception("Não é permitido remover a permissão de todos os usuários!"); }
                view.ShowWaitCursor();
                // Sends the whole DTO, including the flags changed through UsuarioVM, with the
                // logged-in session id.
                ContabilidadeGerencial.SalvaPermissoesDeAcessoDeUsuariosAEmpresa(Facilities.classes.Login.SessionId, permissoes);
                return true;
            }
            catch (Exception ex) { view.ShowError(ex); return false; }
            finally { view.ShowDefaultCursor(); }
        }

        private void carregaUsuarios()
        {
            try
            {
                view.ShowWaitCursor();
                permissoes = ContabilidadeGerencial.ListaPermissoesDeAcessoDeUsuariosAEmpresa(Facilities.classes.Login.SessionId, idEmpresa);
                // List events are muted while the rows are rebuilt, so bound controls do not react
                // to each add. A single ResetBindings then refreshes them.
                Usuarios.RaiseListChangedEvents = false;
                Usuarios.ClearAll();
                foreach (var usuario in permissoes.Usuarios)
                {
                    Usuarios.AddItem(new UsuarioVM(usuario));
                }
                Usuarios.RaiseListChangedEvents = true;
                Usuarios.ResetBindings();
            }
            catch (Exception ex) { view.ShowError(ex); }
            finally { view.ShowDefaultCursor(); }
        }

        /// <summary>
        /// Row wrapper over one user of the loaded DTO. It keeps no copy, so IsAcessoPermitido
        /// reads and writes the DTO's flag and notifies only when the value really changes.
        /// </summary>
        public class UsuarioVM : VmBase
        {
            public PermissoesDeAcessoDeUsuariosAEmpresaDTO.Usuario Usuario { get; }

            public bool IsAcessoPermitido
            {
                get
                {
                    return Usuario.IsAcessoPermitido;
                }

                set
                {
                    if (IsAcessoPermitido == value) { return; }
                    Usuario.IsAcessoPermitido = value;
                    NotifyPropertyChanged();
                }
            }
            public int IdUsuario { get { return Usuario.IdUsuario; } }
            public string Nome { get { return Usuario.Nome; } }

            public UsuarioVM(PermissoesDeAcessoDeUsuariosAEmpresaDTO.Usuario usuario)
            {
                Usuario = usuario;
            }
        }
    }
}
