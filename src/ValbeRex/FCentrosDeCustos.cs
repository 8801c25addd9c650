/*
 * Loads cost centers from the accounting web service, filtered by the Ativos/Inativos checkboxes,
 * into one bound list that backs the grid, and lets the user add, edit, copy, delete, activate or
 * deactivate them through dialogs and service calls. After each change the list item is updated in
 * place and three CacheLocal entries are cleared. Column filters come from a FiltroService built
 * on the first load and reused on later reloads. The search box is debounced by the timer and ends
 * in TextoParaBusca, which runs the list's own search. view_Load must bind the list, set
 * permissions and build the filter menu before the first load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.SelectObject;
using Domain.entity;
using Domain.selectable;
using Domain.service;
using ExcelUtility;
using Facilities.Caches;
using Facilities.classes;
using Presentation.Infra.Filtro;
using GRBase.generico;
using ValbeRex.Views;
using Infra.Type;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Context = Presentation.Infra.Context.Context;

namespace ValbeRex {
    public partial class FCentrosDeCustos : GenericFormChild {
        /// <summary>
        /// Stays null until the first carregaCentrosDeCustos call, so btFiltrar_DropDownOpening
        /// does nothing before data has loaded; later reloads keep this instance so chosen filters
        /// survive.
        /// </summary>
        private FiltroService<CentroDeCusto> filtroService;

        private string textoParaBusca;
        /// <summary>
        /// The only list the grid is bound to; being readonly, reloads and filters change its
        /// contents, never the instance.
        /// </summary>
        private readonly ExtendedBindingList<CentroDeCusto> detalhes = new ExtendedBindingList<CentroDeCusto>();

        public string TextoParaBusca {
            get { return textoParaBusca; }
            set {
                // Ordinal equality skips redundant searches; assigning the same text twice runs
                // Search only once.
                if(string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return;
                try {
                    showWaitCursor();
                    textoParaBusca = value;
                    NotifyPropertyChanged("TextoParaBusca");
                    // If Search throws, the catch only restores the cursor and the exception is
                    // swallowed, while the new text has already been stored.
                    detalhes.Search(TextoParaBusca);
                    showDefaultCursor();
                }
                catch { showDefaultCursor(); }
            }
        }

        public FCentrosDeCustos() {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's bindingSource binding; the columns still map by DataPropertyName
        /// because the designer turns off AutoGenerateColumns.
        /// </summary>
        public override void AtribuiDataSources() {
            grid.DataSource = detalhes;
        }

        public override void AtribuiPermissoes() {
            btIncluir.Enabled = Login.PodeAcessar(473);
            btAlterar.Enabled = Login.PodeAcessar(474);
            btExcluir.Enabled = Login.PodeAcessar(475);
            // Copiar shares the Incluir permission, and Ativar/Inativar share the Alterar
            // permission.
            btCopiar.Enabled = Login.PodeAcessar(473);
            btAtivar.Enabled = Login.PodeAcessar(474);
            btInativar.Enabled = Login.PodeAcessar(474);
        }        

        private void carregaCentrosDeCustos() {
            try {
                detalhes.ClearAll();
                // List-change events are off while the contents are rebuilt, so the grid redraws
                // once at ResetBindings instead of after each step.
                detalhes.RaiseListChangedEvents = false;

                showWaitCursor();
                // Both checkbox states go to the service as they are, so checking both asks for
                // active and inactive records together.
                var centrosDeCustos = WebserviceClients.Services.ContabilidadeGerencial.ListaCentrosDeCustosPorSituacao(Login.SessionId, ckAtivos.Checked, ckInativos.Checked).ToList();
                
                detalhes.Replace(centrosDeCustos);

                if (filtroService == null)
                    filtroService = new FiltroService<CentroDeCusto>(detalhes);
                else {
                    // On reloads the fresh rows become the filter's original data and the current
                    // filter choices are reapplied to them.
                    filtroService.ReplaceOriginalData(detalhes.ToList());
                    detalhes.Replace(filtroService.FilteredData.ToList());
                }
                // Reapplies the current search text, since Replace put back the whole filtered
                // set.
                if(!string.IsNullOrEmpty(TextoParaBusca)) detalhes.Search(TextoParaBusca);

                detalhes.RaiseListChangedEvents = true;
                detalhes.ResetBindings();
            } catch (Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void view_Load(object sender, EventArgs e) {
            AtribuiDataSources();
            AtribuiPermissoes();
            // One filter menu item per grid column, showing its header and tagged with its
            // DataPropertyName, which FiltroService uses as the field key.
            foreach (var coluna in grid.Columns.Cast<DataGridViewColumn>()) {
                btFiltrar.DropDownItems.Add(coluna.HeaderText).Tag = coluna.DataPropertyName;
            }
            carregaCentrosDeCustos();
        }

        private void view_KeyDown(object sender, KeyEventArgs e) {
            switch(e.KeyCode) {
            case Keys.Insert:  if(btIncluir.Enabled) btIncluir_Click(btIncluir, null); break;
            // Delete acts only when the grid has focus, so pressing Delete in the search box edits
            // text instead of removing a record.
            case Keys.Delete: if(grid.Focused && btExcluir.Enabled) btExcluir_Click(btExcluir, null); break;
            case Keys.F2:      if(btAlterar.Enabled) btAlterar_Click(btAlterar, null); break;
            case Keys.F5:      btAtualizar_Click(btAtualizar, null); break;
            case Keys.Escape:  Close(); break;
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // The handler ignores its sender and event args, so passing the grid and null is
            // enough.
            if(btAlterar.Enabled) btAlterar_Click(sender, null);
        }

        private void btIncluir_Click(object sender, EventArgs e) {
            try {
                // New records start active with Tipo "Não Produtivo"; the dialog edits this same
                // instance, which is what gets added to the list.
                var centroDeCusto = new CentroDeCusto{Ativo = true,Tipo = "Não Produtivo"};

                var view = new CentroDeCustoView(centroDeCusto) {Owner = this};
                view.ShowDialog();
                if(view.DialogResult != DialogResult.OK) return;

                detalhes.Add(centroDeCusto);
                // The new item is appended, so the last row is selected to show it.
                DataGridFacilities.SelectRow(grid, grid.RowCount - 1);
                // These three caches are cleared after every successful change here.
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            }
            catch(Exception exception) {
                showMessage(exception);
            }
        }

        private void btAlterar_Click(object sender, EventArgs e) {
            try {
                ValidadorDeIndices.Valida(DataGridFacilities.SelectedIndexes(grid));
                // The row index is saved before the dialog so the same row can be reselected
                // afterwards.
                var linhaSelecionada = grid.SelectedRows[0].Index;

                var centroDeCustoSelecionado = grid.SelectedRows[0].DataBoundItem as CentroDeCusto;

                showWaitCursor();
                // Reads the record again from the service by Id, so the dialog edits a separate
                // object rather than the grid's item.
                var centroDeCusto = WebserviceClients.Services.ContabilidadeGerencial.ConsultaCentroDeCusto(Login.SessionId, centroDeCustoSelecionado.Id);
                showDefaultCursor();

                var view = new CentroDeCustoView(centroDeCusto) {Owner = this};
                view.ShowDialog();

                if(view.DialogResult != DialogResult.OK) return;

                // Called with the edited object and the grid's bound item; the row is then
                // reselected by its saved index.
                CentroDeCusto.Copia(centroDeCusto, centroDeCustoSelecionado);
                DataGridFacilities.SelectRow(grid, linhaSelecionada);
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            }
            catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void btExcluir_Click(object sender, EventArgs e) {
            try {
                ValidadorDeIndices.Valida(DataGridFacilities.SelectedIndexes(grid));
                var entidade = grid.SelectedRows[0].DataBoundItem as CentroDeCusto;

                showWaitCursor();
                // The server DTO is read only for IdLavoura; the Origem check uses the local item.
                // Both checks run before the user is asked to confirm.
                var centroDeCusto = RestClient.Get<CentroDeCustoDTO>("ContabilidadeGerencialAPI/CentrosDeCustos/CentroDeCustos", entidade.Id);
                showDefaultCursor();

                if (entidade.Origem == "Local de pecuária")
                    throw new Exception("Operação não permitida para locais de pecuária!");

                if (centroDeCusto.IdLavoura.HasValue)
                    throw new Exception("Operação não permitida para lavouras!");

                if(!Confirma("Confirma exclusão?")) return;

                showWaitCursor();
                RestClient.Post("ContabilidadeGerencialAPI/CentrosDeCustos/Exclui", entidade.Id);

                // The row leaves the list only after the Exclui post returns without an exception;
                // only the first selected row is deleted.
                detalhes.Remove(entidade);
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            }
            catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void btCopiar_Click(object sender, EventArgs e) {
            try {
                // No selection returns silently; more than one selection is reported as an error.
                if(grid.SelectedRows.Count == 0) return;
                if(grid.SelectedRows.Count > 1)
                    throw new Exception("Para esta operação selecione apenas um centro de custos!");

                var entidade = grid.SelectedRows[0].DataBoundItem as CentroDeCusto;

                showWaitCursor();
                var centroDeCusto = RestClient.Get<CentroDeCustoDTO>("ContabilidadeGerencialAPI/CentrosDeCustos/CentroDeCustos", entidade.Id);
                showDefaultCursor();

                // Only the lavoura check applies to copies, using the server DTO as in deletion.
                if (centroDeCusto.IdLavoura.HasValue)
                    throw new Exception("Operação não permitida para lavouras!");

                var copia = entidade.Clona();
                // The clone gets Id 0 and no TimeStamp, so it reaches the dialog without the
                // source's identity.
                copia.Id = 0;
                copia.TimeStamp = null;

                var view = new CentroDeCustoView(copia) { Owner = this };
                view.ShowDialog();
                if (view.DialogResult != DialogResult.OK) return;

                detalhes.Add(copia);
                DataGridFacilities.SelectRow(grid, grid.RowCount - 1);
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            }
            catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void btAtivar_Click(object sender, EventArgs e) {
            try {
                if (grid.SelectedRows.Count == 0) return;
                const bool ativo = true;
                // Every selected row's Id goes to the service in one call; the local items are
                // updated only after that call returns.
                var selecionados = grid.SelectedRows
                    .Cast<DataGridViewRow>()
                    .Select(r => (r.DataBoundItem as CentroDeCusto).Id)
                    .ToArray();

                if(!Confirma("Confirma ativação?")) return;

                showWaitCursor();
                WebserviceClients.Services.ContabilidadeGerencial.AlteraSituacaoDeCentrosDeCustos(Login.SessionId, selecionados, ativo);

                // Items are changed in place and not reloaded, so an activated row stays visible
                // even when Ativos is unchecked, until the next reload.
                foreach(DataGridViewRow linha in grid.SelectedRows) (linha.DataBoundItem as CentroDeCusto).Ativo = ativo;
                grid.Refresh();
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            } catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Wired to btInativar; same flow as btAtivar_Click with ativo false.
        /// </summary>
        private void btDesativar_Click(object sender, EventArgs e) {
            try {
                if (grid.SelectedRows.Count == 0) return;
                const bool ativo = false;
                var selecionados = grid.SelectedRows
                    .Cast<DataGridViewRow>()
                    .Select(r => (r.DataBoundItem as CentroDeCusto).Id)
                    .ToArray();

                if(!Confirma("Confirma inativação?")) return;

                showWaitCursor();
                WebserviceClients.Services.ContabilidadeGerencial.AlteraSituacaoDeCentrosDeCustos(Login.SessionId, selecionados, ativo);

                foreach(DataGridViewRow linha in grid.SelectedRows) (linha.DataBoundItem as CentroDeCusto).Ativo = ativo;
                grid.Refresh();
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.CentrosDeCustosAtivos = null;
            } catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e) {
            try {
                showWaitCursor();
                // Exports the grid as it is shown, so filters, search and sort order carry into
                // the sheet.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
            } catch (Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) {
            exportToPdf(grid, Text, null, Context.NomeDoAplicativo, false);
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            // Refreshes four shared caches before reloading; F5 runs the same path.
            Cache.Atualiza(new List<CacheBase> {
                Cache.UnidadeDeMedidaCache,
                Cache.GrupoDeEstoqueCache,
                Cache.ItemDeEstoqueCache,
                Cache.UnidadeDeNegocioCache
            });
            carregaCentrosDeCustos();
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e) {
            if(filtroService == null) return;
            // Columns with an active filter get the single image in imageList (index 0); all
            // others are cleared.
            foreach(ToolStripItem item in btFiltrar.DropDownItems) item.Image = (filtroService.IsFiltered(item.Tag as string) ? imageList.Images[0] : null);
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            try {
                var tag = e.ClickedItem.Tag as string;
                var originalOptions = filtroService.GetOptions(tag);
                // The options are cloned so cancelling the selection dialog leaves the filter
                // state unchanged; on confirmation the choices are copied back into the original
                // object that FiltroService holds.
                var autoFilterOptions = CloneObject<SelectableList>.Clone(originalOptions);

                if (!SelecionaOpcoesDeAutoFiltro(autoFilterOptions)) return;

                CloneObject<SelectableList>.Clone(autoFilterOptions, ref originalOptions);
                showWaitCursor();
                filtroService.ApplyFilters();
                detalhes.Replace(filtroService.FilteredData.ToList());
                // Clears the search so the newly filtered set is shown whole; the text box itself
                // keeps its text.
                TextoParaBusca = string.Empty;
            } catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void ckAtivos_CheckedChanged(object sender, EventArgs e) {
            // Each checkbox toggle reloads from the service with the new pair of flags.
            carregaCentrosDeCustos();
        }

        private void ckInativos_CheckedChanged(object sender, EventArgs e) {
            carregaCentrosDeCustos();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Sorting goes through the bound list by property name, not through the grid's own
            // sort.
            detalhes.Sort(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void timer_Tick(object sender, EventArgs e) {
            try {
                showWaitCursor();
                // The timer stops itself first, so one pause in typing causes exactly one search.
                timer.Stop();
                TextoParaBusca = tbLocalizar.Text;
            } catch(Exception exception) {
                showMessage(exception);
            } finally {
                showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e) {
            // Restarting on each keystroke debounces the search: typing "abc" quickly runs one
            // search, 750 ms after the "c".
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e) {
            // With an empty grid the arrows stay in the text box.
            if(grid.RowCount == 0) return;
            switch (e.KeyCode) {
            case Keys.Up:
                grid.Focus();
                // Focus moves to the grid and the key is re-sent so the grid's own selection moves
                // by one row.
                SendKeys.Send("{UP}");
                break;
            case Keys.Down:
                grid.Focus();
                SendKeys.Send("{DOWN}");
                break;
            }
            e.Handled = false;
        }
    }
}
