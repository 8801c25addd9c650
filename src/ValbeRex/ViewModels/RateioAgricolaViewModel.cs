/*
 * Lets a form apportion a value across crop fields. The user checks fields in one of two trees,
 * grouped either by farm or by crop. The chosen tree name is kept as a login preference, and the
 * properties that depend on the selection are recomputed by walking the active tree on every read.
 * They therefore refresh in the UI only through the notify calls made here. The unit value is the
 * total divided by the selected area. Salva validates the date, the value and the balance fixed at
 * construction, fills IdsLavouras from the checked nodes, and posts the DTO to a REST endpoint.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using Facilities.Caches;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.TypeExtension;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class RateioAgricolaViewModel : VmBase
    {
        /// <summary>
        /// These constants serve both as the names listed in NomesDasArvores and as the values
        /// stored in the preference.
        /// </summary>
        public const string Fazenda = "FAZENDA";
        public const string Cultura = "CULTURA";

        private readonly IRateioAgricolaView view;
        private readonly RateioAgricolaDTO rateio;
        /// <summary>
        /// Sum of the origins' ValorARatear taken once in the constructor. It is the upper limit
        /// that valida puts on ValorTotalARatear.
        /// </summary>
        private readonly decimal saldoARatear;

        #region Propriedades para binding
        public Tree ArvoreDeLavourasPorFazenda { get; }
        public Tree ArvoreDeLavourasPorCultura { get; }

        public List<string> NomesDasArvores
        {
            get { return new List<string> { Fazenda, Cultura }; }
        }

        public string DataReferencia
        {
            get
            {
                // DateTime.MinValue means no date was given and is shown as an empty string.
                return rateio.DataReferencia == DateTime.MinValue ? string.Empty : rateio.DataReferencia.ToString("dd/MM/yyyy");
            }
            set
            {
                // Compares the formatted text, so entering the same date again does nothing.
                if (string.Equals(DataReferencia, value, StringComparison.Ordinal)) return;
                rateio.DataReferencia = value.FormatAndParse();
                notify(nameof(DataReferencia));
            }
        }

        public decimal ValorTotalARatear
        {
            get
            {
                return rateio.ValorTotalARatear;
            }
            set
            {
                if (ValorTotalARatear == value) return;
                rateio.ValorTotalARatear = value;
                // With exactly one origin, that origin's value follows the total. With several
                // origins they are left untouched, and IsValorTotalARatearHabilitado is false.
                if (rateio.Origens.Count == 1)
                {
                    rateio.Origens.First().ValorARatear = value;
                }

                // The unit value is derived from the total, so it is notified too.
                notify(nameof(ValorUnitario));
                notify(nameof(ValorTotalARatear));
            }
        }

        public string NomeDaArvore
        {
            get
            {
                // With no preference yet, the first read stores Fazenda, so later reads always
                // find a value.
                if (Facilities.classes.Login.GetPreferencia("RelatorioDeRateioNomeDaArvoreAtiva") == null)
                {
                    Facilities.classes.Login.SetPreferencia("RelatorioDeRateioNomeDaArvoreAtiva", Fazenda);
                }
                return Facilities.classes.Login.GetPreferencia("RelatorioDeRateioNomeDaArvoreAtiva");
            }
            set
            {
                if (string.Equals(NomeDaArvore, value, StringComparison.Ordinal)) return;
                Facilities.classes.Login.SetPreferencia("RelatorioDeRateioNomeDaArvoreAtiva", value);
                // Any value other than Fazenda builds the crop tree.
                if (value == Fazenda)
                {
                    view.MontaArvorePorFazenda();
                }
                else
                {
                    view.MontaArvorePorCultura();
                }

                // Every selection-derived property depends on which tree is active, so all of them
                // are notified again.
                notify(nameof(ArvoreAtiva));
                notify(nameof(LavourasSelecionadas));
                notify(nameof(AreaSelecionada));
                notify(nameof(ValorUnitario));
                notify(nameof(IdsDasLavourasSelecionadas));
                notify(nameof(NomeDaArvore));
            }
        }

        public Tree ArvoreAtiva
        {
            get
            {
                return NomeDaArvore == RateioAgricolaViewModel.Fazenda ? ArvoreDeLavourasPorFazenda : ArvoreDeLavourasPorCultura;
            }
        }

        public List<Tree.Node> LavourasSelecionadas
        {
            get
            {
                var lavourasSelecionadas = new List<Tree.Node>();
                // Walks exactly three levels below the root. Only checked nodes on the third level
                // count; checks on the upper levels are ignored here.
                foreach (var cultura in ArvoreAtiva.RootNode.Nodes)
                {
                    foreach (var safra in cultura.Nodes)
                    {
                        foreach (var lavoura in safra.Nodes)
                        {
                            if (lavoura.Checked) lavourasSelecionadas.Add(lavoura);
                        }
                    }
                }
                return lavourasSelecionadas;
            }
        }

        public decimal AreaSelecionada
        {
            get
            {
                // Each node's Data is taken as its area, and the areas are summed.
                return LavourasSelecionadas.Sum(l => (decimal)l.Data);
            }
        }

        public decimal ValorUnitario
        {
            get
            {
                // Avoids dividing by zero when nothing is selected.
                if (AreaSelecionada == 0)
                {
                    return 0.0m;
                }
                // For example, 1000 over an area of 30 gives 33.333…, rounded to 33.33.
                // decimal.Round with no mode rounds midpoints to even.
                return decimal.Round(ValorTotalARatear / AreaSelecionada, 2);
            }
        }

        public List<int> IdsDasLavourasSelecionadas
        {
            get
            {
                return LavourasSelecionadas.Where(l => l.Checked).Select(l => l.Id).ToList();
            }
        }

        public bool IsValorTotalARatearHabilitado
        {
            get
            {
                return rateio.Origens.Count == 1;
            }
        }

        public bool IsRateioPorFaseHabilitado
        {
            get
            {
                return ParametroDeSistemaCache.ValorDeParametroAsBool("HABILITAR_RATEIO_POR_FASE");
            }
        }

        public List<EtapaDeProducaoDTO> Etapas
        {
            get { return CacheLocal.EtapasDeProducao; }
        }

        public int IdEtapaDeProducao
        {
            get
            {
                // A missing stage reads as 0.
                return rateio.IdEtapaDeProducao.GetValueOrDefault();
            }
            set
            {
                if (IdEtapaDeProducao == value) return;
                // 0 is the "no stage" value and is stored as null in the DTO.
                rateio.IdEtapaDeProducao = value == 0 ? default(int?) : value;
                notify(nameof(IdEtapaDeProducao));

            }
            #endregion
        }

        public RateioAgricolaViewModel(IRateioAgricolaView view, RateioAgricolaDTO comando, Tree arvoreDeLavourasPorFazenda, Tree arvoreDeLavourasPorCultura)
        {
            this.view = view;
            this.rateio = comando;
            // Fixed here, so later changes to the origins do not raise the limit.
            saldoARatear = comando.Origens.Sum(o => o.ValorARatear);
            this.ArvoreDeLavourasPorFazenda = arvoreDeLavourasPorFazenda;
            this.ArvoreDeLavourasPorCultura = arvoreDeLavourasPorCultura;
        }

        #region Métodos
        public void MontaArvore()
        {
            if (NomeDaArvore == Fazenda)
            {
                view.MontaArvorePorFazenda();
            }
            else
            {
                view.MontaArvorePorCultura();
            }
        }

        /// <summary>
        /// Only re-raises notifications. AreaSelecionada and ValorUnitario read the nodes' Checked
        /// flags again when next accessed.
        /// </summary>
        public void ComutaMarcacao(Tree.Node node)
        {
            notify(nameof(AreaSelecionada));
            notify(nameof(ValorUnitario));
        }

        public void LimpaEtapa()
        {
            // Goes through the setter, so the DTO gets null and the change is notified.
            IdEtapaDeProducao = 0;
        }

        public void Salva()
        {
            try
            {
                // Validation runs first, then an empty selection throws. Both happen before the
                // wait cursor and before anything is posted.
                valida();
                rateio.IdsLavouras = IdsDasLavourasSelecionadas;
                if (!rateio.IdsLavouras.Any()) throw new Exception("Nenhuma lavoura selecionada!");

                view.showWaitCursor();
                RestClient.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioAgricola", rateio);
                // Reached only when the post returned without an exception.
                view.Fecha(true);

            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void valida()
        {
            var errorBuilder = new StringBuilder();

            if (rateio.DataReferencia <= DateTime.MinValue)
            {
                errorBuilder.AppendLine("Data de referência não informada!");
            }

            // Only exactly zero is caught here; negative values pass this check.
            if (rateio.ValorTotalARatear == 0)
            {
                errorBuilder.AppendLine("Valor a ratear não informado!");
            }

            // For example, origins of 500 and 300 give a balance of 800, so a total of 900 is
            // rejected.
            if (rateio.ValorTotalARatear > saldoARatear)
            {
                errorBuilder.AppendLine("Valor maior que o saldo a ratear!");
            }

            if (errorBuilder.Length > 0)
            {
                throw new Exception(errorBuilder.ToString());
            }
        }
        #endregion
    }
}
