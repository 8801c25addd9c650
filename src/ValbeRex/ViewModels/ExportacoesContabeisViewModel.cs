/*
 * Backs a screen that lists accounting exports for the selected company, loaded from a REST
 * service. The rows live in a bindable list that is mirrored in a filter manager, which keeps the
 * original and the filtered data. Loading, filtering, generating and deleting each refresh the
 * list from the manager's filtered data. The chosen company is kept as a login preference, and
 * changing it reloads everything. Generating an export dispatches on the configured accounting
 * system to the view's export methods, then reads the service's latest export to build the new
 * row.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class ExportacoesContabeisViewModel
    {
        /// <summary>
        /// Supplies message boxes, confirmation, wait and default cursors, the auto-filter option
        /// dialog and the per-system export operations.
        /// </summary>
        private readonly IExportacoesContabeis view;

        /// <summary>
        /// OriginalData holds every loaded row and FilteredData holds those passing the active
        /// filters; Itens is rebuilt from FilteredData after each change so the grid shows only
        /// filtered rows.
        /// </summary>
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();

        public Infra.Type.ExtendedBindingList<ItemVM> Itens { get; } = new Infra.Type.ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Last list fetched from the service; if a fetch throws, the previous value stays in
        /// place.
        /// </summary>
        private ExportacoesContabeisDTO exportacoes;

        /// <summary>
        /// A new list sorted by name is built from the cache on every read.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();

        /// <summary>
        /// Stored as the login preference "ID_EMPRESA" and read as 0 when absent; 0 means no
        /// company, which GeraArquivo rejects.
        /// </summary>
        public int IdEmpresa
        {
            get => Login.GetPreferenciaAsInt("ID_EMPRESA", 0);
            // Persists the choice and reloads, even when the value is unchanged.
            set
            {
                Login.SetPreferencia("ID_EMPRESA", value);
                recuperaExportacoes();
                carregaExportacoes();
            }
        }

        /// <summary>
        /// Null when the id is not found in the company cache, such as for 0.
        /// </summary>
        public string NomeDaEmpresa => Cache.EmpresaCache.Consulta(IdEmpresa)?.RazaoSocial;

        /// <summary>
        /// Read from the system parameter cache on each access; GeraArquivo compares it trimmed and
        /// upper-cased.
        /// </summary>
        public string NomeSistemaContabilidade => Cache.ParametroDeSistemaCache.ValorDeParametro("NOME_SISTEMA_CONTABILIDADE");

        /// <summary>
        /// Loads the list at once, so the view must already accept cursor and message calls.
        /// </summary>
        public ExportacoesContabeisViewModel(IExportacoesContabeis view)
        {
            this.view = view;

            recuperaExportacoes();
            carregaExportacoes();
        }

        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // Options are edited on a clone, so when the dialog reports no change the live
                // filters stay exactly as they were.
                FilterManager<ItemVM> manager = filterManager.Clone();

                var options = manager.GetOptions(nomeDaPropriedade);
                bool change = view.SelecionaOpcoesDeAutoFiltro(options);

                if (!change)
                    return;

                // Only a confirmed change is copied back and applied, after which the visible list
                // is rebuilt from the filtered data.
                FilterManager<ItemVM>.Copy(manager, filterManager);

                filterManager.ApplyFilters();

                Itens.Replace(filterManager.FilteredData.ToList());
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// True when a filter is active on the named column.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade) => filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts only the displayed list; the filter manager's data keeps its own order.
                Itens.Sort(nomeDaPropriedade);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Atualiza()
        {
            // Refreshes only the company cache before reloading the exports for the current
            // company.
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache });
            recuperaExportacoes();
            carregaExportacoes();
        }

        public void GeraArquivo()
        {
            try
            {
                // Requires a company and a configured system name, and tells the user which one is
                // missing.
                if (IdEmpresa == 0)
                {
                    view.showInfo("Empresa não selecionada!");
                    return;
                }

                if (string.IsNullOrEmpty(NomeSistemaContabilidade))
                {
                    view.showInfo("Nome do sistema de contabilidade não informado. Para informá-lo utilize o ícone 'Configurar'!");
                    return;
                }

                // For example, " Domínio " becomes "DOMÍNIO" and matches the fourth case; any name
                // without a matching case ends the method silently.
                var sistema = NomeSistemaContabilidade.Trim().ToUpper();

                // The period is today for both dates, in a daily batch; Id, entry count and total
                // are not set here.
                var exportacao = new ExportacaoContabilDTO
                {
                    DataDeRealizacao = DateTime.Now,
                    IdEmpresa = IdEmpresa,
                    NomeDaEmpresa = NomeDaEmpresa,
                    DataInicial = DateTime.Today,
                    DataFinal = DateTime.Today,
                    TipoDeLote = "Diário"
                };

                bool gerou = false;

                switch (sistema)
                {
                    case "CORDILHEIRA":
                        exportacao.SistemaDeContabilidade = "CORDILHEIRA";
                        gerou = view.ExportaParaCordilheira(exportacao);
                        break;

                    case "JB CONTADOR":
                        exportacao.SistemaDeContabilidade = "JB CONTADOR";
                        gerou = view.ExportaParaJBContador(exportacao);
                        break;

                    case "NASAJON":
                        exportacao.SistemaDeContabilidade = "NASAJON";
                        gerou = view.ExportaParaNasajon(exportacao);
                        break;

                    // Both Domínio cases build a command instead, taking the company code, branch
                    // code and user name from login preferences; they differ only in Layout ("03"
                    // or "6100") and do not set SistemaDeContabilidade.
                    case "DOMÍNIO":
                        var dominio = new DataTransfer.Command.ExportacaoContabilDominioCommand
                        {
                            CodigoDaEmpresa = Login.GetPreferenciaAsInt("ExportacaoContabilDominioCodigoDaEmpresa", 0),
                            CodigoDaFilial = Login.GetPreferenciaAsInt("ExportacaoContabilDominioCodigoDaFilial", 0),
                            DataFinal = exportacao.DataFinal,
                            DataInicial = exportacao.DataInicial,
                            IdEmpresa = exportacao.IdEmpresa,
                            NomeDoUsuario = Login.GetPreferencia("ExportacaoContabilDominioNomeDoUsuario"),
                            Layout = "03"
                        };
                        gerou = view.ExportaParaDominio(dominio);
                        break;

                    case "DOMÍNIO 6100":
                        var dominio6100 = new DataTransfer.Command.ExportacaoContabilDominioCommand
                        {
                            CodigoDaEmpresa = Login.GetPreferenciaAsInt("ExportacaoContabilDominioCodigoDaEmpresa", 0),
                            CodigoDaFilial = Login.GetPreferenciaAsInt("ExportacaoContabilDominioCodigoDaFilial", 0),
                            DataFinal = exportacao.DataFinal,
                            DataInicial = exportacao.DataInicial,
                            IdEmpresa = exportacao.IdEmpresa,
                            NomeDoUsuario = Login.GetPreferencia("ExportacaoContabilDominioNomeDoUsuario"),
                            Layout = "6100"
                        };
                        gerou = view.ExportaParaDominio(dominio6100);
                        break;

                    default:
                        return;
                }

                view.showWaitCursor();

                // Runs whether or not the export succeeded; the latest record is passed to Copia
                // together with exportacao, and adapta then reads its Id, entry count and total
                // from exportacao.
                var ultima = RestClient.Get<ExportacaoContabilDTO>("ContabilidadeGerencialAPI/UltimaExportacaoContabil", exportacao.IdEmpresa);

                ExportacaoContabilDTO.Copia(ultima, exportacao);

                // When the view reports failure no row is added, although the service was still
                // queried.
                if (gerou == false)
                    return;

                var dto = new ExportacoesContabeisDTO.Item();

                adapta(exportacao, dto);

                var vm = new ItemVM(dto);

                // The new row goes straight into Itens and into the filter manager's data, without
                // checking it against the active filters.
                Itens.AddItem(vm);

                filterManager.Add(vm);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        /// <summary>
        /// Indices refer to positions in Itens, i.e. the currently displayed, filtered rows.
        /// </summary>
        public void Exclui(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices);

                // Rows are resolved before the confirmation dialog, so the ids sent match what the
                // user selected.
                var items = indices.Select(i => Itens[i]).ToList();

                var confirmacao = view.Confirma("Confirma a exclusão?");

                if (confirmacao == false)
                    return;

                view.showWaitCursor();

                var ids = items.Select(i => i.Id).ToArray();

                // Rows are removed locally only after the post returns; an exception skips the
                // removal and is shown.
                RestClient.Post("ContabilidadeGerencialAPI/ExcluiExportacoesContabeis", ids);

                foreach (var i in items)
                    Itens.RemoveItem(i);

                // The deleted rows are dropped from the original data as well, then the visible
                // list is rebuilt from what passes the filters.
                filterManager.ReplaceOriginalData(filterManager.OriginalData.Except(items).ToList());

                Itens.Replace(filterManager.FilteredData.ToList());
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        private void recuperaExportacoes()
        {
            try
            {
                view.showWaitCursor();

                // Requests the list for the current IdEmpresa, which may be 0 when no company is
                // chosen.
                exportacoes = RestClient.Get<ExportacoesContabeisDTO>("ContabilidadeGerencialAPI/ExportacoesContabeis", IdEmpresa);

                exportacoes.Denormaliza();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaExportacoes()
        {
            try
            {
                // Events are suspended so bound controls are not notified for each added row; one
                // ResetBindings at the end refreshes them.
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();

                foreach (var item in exportacoes.Itens)
                    Itens.AddItem(new ItemVM(item));

                // Loading all rows as original data and showing only FilteredData keeps the active
                // filters in force on the reloaded list.
                filterManager.ReplaceOriginalData(Itens.ToList());

                Itens.Replace(filterManager.FilteredData.ToList());

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Converts a generated export into a list row; the two dates become a single period
        /// object.
        /// </summary>
        private void adapta(ExportacaoContabilDTO exportacao, ExportacoesContabeisDTO.Item item)
        {
            item.DataDeRealizacao = exportacao.DataDeRealizacao;
            item.Id = exportacao.Id;
            item.IdEmpresa = exportacao.IdEmpresa;
            item.NomeDaEmpresa = exportacao.NomeDaEmpresa;
            item.NomeDoSistemaDeContabilidade = exportacao.SistemaDeContabilidade;
            item.NumeroDeLancamentos = exportacao.NumeroDeLancamentos;
            item.Periodo = new BasicPeriodoDTO(exportacao.DataInicial, exportacao.DataFinal);
            item.ValorTotal = exportacao.ValorTotal;
        }

        /// <summary>
        /// Read-only row wrapper exposing the DTO fields as grid columns; each property reads the
        /// wrapped Item on access.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ExportacoesContabeisDTO.Item Item { get; }

            public int Id => Item.Id;

            public DateTime DataDeRealizacao => Item.DataDeRealizacao;

            public string NomeDaEmpresa => Item.NomeDaEmpresa;

            public string NomeDoSistemaDeContabilidade => Item.NomeDoSistemaDeContabilidade;

            /// <summary>
            /// Text comes from the period built from the export's initial and final dates.
            /// </summary>
            public string DescricaoDoPeriodo => Item.Periodo.Descricao;

            public int NumeroDeLancamentos => Item.NumeroDeLancamentos;

            public decimal ValorTotal => Item.ValorTotal;

            /// <summary>
            /// Leaves Item null, so the delegating properties have no data to read.
            /// </summary>
            public ItemVM()
            {
            }

            public ItemVM(ExportacoesContabeisDTO.Item item)
            {
                Item = item;
            }
        }
    }
}
