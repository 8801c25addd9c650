/*
 * Edits a filter of accounting entries held in a DTO owned by the caller. The filter has a set of
 * companies and an optional start and end date, each with its own flag that switches it on. Typing
 * a date switches its flag on, and validation checks only the dates whose flags are on. The
 * company checklist is built from the company cache on first read and reused after that.
 * AplicaFiltro copies the checked ids into the filter, validates, and either closes the view or
 * shows every error at once.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.viewModel;
using Infra.TypeExtension;
using System;
using System.Linq;
using System.Text;
using GRBase.generico;

namespace ValbeRex.ViewModels
{
    public class FiltroDeLancamentosContabeisViewModel : VmBase
    {
        private readonly IView view;
        private readonly FiltroDeLancamentosContabeisDTO filtro;
        /// <summary>
        /// The list starts empty and is filled by the Empresas getter. If the cache yields no
        /// companies, it stays empty and the build is repeated on every read.
        /// </summary>
        private readonly ExtendedSelectableList empresas = new ExtendedSelectableList();

        public ExtendedSelectableList Empresas
        {
            get
            {
                if (empresas.Any()) return empresas;

                var selectable = new ExtendedSelectableListFactory().Create(Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);

                empresas.Replace(selectable);
                // Ids already saved in the filter are marked as checked, so reopening the dialog
                // shows the earlier choice.
                empresas.ApplySelectedIds(filtro.IdsEmpresas);

                return empresas;
            }
        }

        public string DataInicial
        {
            get
            {
                // MinValue marks an unset date and is shown as an empty field.
                if (filtro.DataInicial != DateTime.MinValue) return filtro.DataInicial.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataInicial, value, StringComparison.Ordinal)) return;
                filtro.DataInicial = MyDate.FormatAndParse(value);
                // Any change to the text switches the date's flag on. Notifying the flag as well
                // lets a bound check box follow it.
                filtro.IsConsiderarDataInicial = true;
                notify(nameof(IsConsiderarDataInicial));
                notify(nameof(DataInicial));
            }
        }

        public string DataFinal
        {
            get
            {
                if (filtro.DataFinal != DateTime.MinValue) return filtro.DataFinal.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal)) return;
                filtro.DataFinal = MyDate.FormatAndParse(value);
                filtro.IsConsiderarDataFinal = true;
                notify(nameof(IsConsiderarDataFinal));
                notify(nameof(DataFinal));
            }
        }

        /// <summary>
        /// Turning a flag off leaves the stored date unchanged, and validation simply ignores it.
        /// </summary>
        public bool IsConsiderarDataInicial
        {
            get { return filtro.IsConsiderarDataInicial; }
            set
            {
                if (IsConsiderarDataInicial == value) return;
                filtro.IsConsiderarDataInicial = value;
                notify(nameof(IsConsiderarDataInicial));
            }
        }

        public bool IsConsiderarDataFinal
        {
            get { return filtro.IsConsiderarDataFinal; }
            set
            {
                if (IsConsiderarDataFinal == value) return;
                filtro.IsConsiderarDataFinal = value;
                notify(nameof(IsConsiderarDataFinal));
            }
        }

        public FiltroDeLancamentosContabeisViewModel(IView view, FiltroDeLancamentosContabeisDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
        }

        public void AplicaFiltro()
        {
            try
            {
                // Validation reads filtro.IdsEmpresas, so the checked ids must be copied before it
                // runs.
                filtro.IdsEmpresas = Empresas.SelectedIds();
                valida();
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ComutaMarcacaoDeEmpresa(int indice)
        {
            try
            {
                // A negative index is ignored. An index past the end throws, and the empty catch
                // swallows it. The filter is updated only later, in AplicaFiltro.
                if (indice < 0) return;
                Empresas[indice].Selected = !Empresas[indice].Selected;
            }
            catch { }
        }

        public void ComutaMarcacaoDeEmpresas()
        {
            // If any company is unchecked, all of them become checked, and only a fully checked
            // list is cleared. For example, with 3 of 5 checked, all 5 end up checked.
            if (Empresas.Count(e => e.Selected) < Empresas.Count)
            {
                marcaTodasAsEmpresas();
            }
            else
            {
                desmarcaTodasAsEmpresas();
            }
            // The items are changed in place, so the bindings are reset to redraw the list.
            Empresas.ResetBindings();
        }

        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            // Each date is checked only while its flag is on, and the order of the dates only when
            // both flags are on.
            if (filtro.IsConsiderarDataInicial) if (filtro.DataInicial <= DateTime.MinValue) erros.AppendLine("Data inicial não informada!");
            if (filtro.IsConsiderarDataFinal) if (filtro.DataFinal <= DateTime.MinValue) erros.AppendLine("Data final não informada!");
            if (filtro.IsConsiderarDataInicial && filtro.IsConsiderarDataFinal) if (filtro.DataInicial > filtro.DataFinal) erros.AppendLine("Data inicial superior à final!");

            if (!filtro.IdsEmpresas.Any()) erros.AppendLine("Nenhuma empresa selecionada!");

            if (erros.Length > 0) throw new Exception(erros.ToString());
        }

        private void marcaTodasAsEmpresas()
        {
            foreach (var empresa in Empresas)
            {
                empresa.Selected = true;
            }
        }

        private void desmarcaTodasAsEmpresas()
        {
            foreach (var empresa in Empresas)
            {
                empresa.Selected = false;
            }
        }
    }
}
