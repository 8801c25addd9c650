/*
 * Edits a CriteriosDeCustosPorSafraDTO in place for a criteria dialog: each property reads and
 * writes straight through to the DTO given to the constructor, so the caller sees the choices
 * without a copy step. The string arrays supply the fixed options for each choice, and Aplica
 * closes the view with true to signal acceptance.
 */
using System;
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.ViewModels
{
    public class CriteriosDeCustosAgricolasPorSafraViewModel : GRBase.viewModel.VmBase
    {
        private readonly IView view;

        /// <summary>
        /// The caller's instance is mutated directly, so closing the dialog without Aplica does not
        /// undo changes already made through the setters.
        /// </summary>
        private readonly CriteriosDeCustosPorSafraDTO criterios;
        public string CriterioDeApuracao
        {
            get => criterios.CriterioDeApuracao;
            set
            {
                // The guard compares against the current DTO value through SameValueAs, so setting
                // the same text again raises no notification.
                if (CriterioDeApuracao.SameValueAs(value))
                    return;

                criterios.CriterioDeApuracao = value;
                notify(nameof(CriterioDeApuracao));
            }
        }
        public string Hierarquia
        {
            get => criterios.Hierarquia;
            set
            {
                if (Hierarquia.SameValueAs(value))
                    return;

                criterios.Hierarquia = value;
                notify(nameof(Hierarquia));
            }
        }
        public string Ordem
        {
            get => criterios.Ordem;
            set
            {
                if (Ordem.SameValueAs(value))
                    return;

                criterios.Ordem = value;
                notify(nameof(Ordem));
            }
        }
        public string CriterioDeCalculoDaProducao
        {
            get => criterios.CriterioDeCalculoDaProducao;
            set
            {
                if (CriterioDeCalculoDaProducao.SameValueAs(value))
                    return;

                criterios.CriterioDeCalculoDaProducao = value;
                notify(nameof(CriterioDeCalculoDaProducao));
            }
        }
        public string Metrica
        {
            get => criterios.Metrica;
            set
            {
                if (Metrica.SameValueAs(value))
                    return;

                criterios.Metrica = value;
                notify(nameof(Metrica));
            }
        }
        public bool IncluirContasSemMovimentacao
        {
            get => criterios.IncluirContasSemMovimentacao;
            set
            {
                if (IncluirContasSemMovimentacao == value)
                    return;

                criterios.IncluirContasSemMovimentacao = value;
                notify(nameof(IncluirContasSemMovimentacao));
            }
        }
        /// <summary>
        /// Each read returns a new array; the setters store any text given, not only these options.
        /// </summary>
        public string[] CriteriosDeApuracao => new[] { "Custos e despesas", "Apenas custos" };
        public string[] OpcoesDeHierarquia => new[] { "Com hierarquia", "Sem hierarquia" };
        public string[] Ordens => new[] { "Alfabética", "Valor total" };
        public string[] CriteriosDeCalculoDaProducao => new[] { "Produção estimada", "Produção efetiva" };
        public string[] Metricas => new[] { "Valor por unidade de área", "Valor por unidade produzida", "Valor total" };

        public CriteriosDeCustosAgricolasPorSafraViewModel(IView view, CriteriosDeCustosPorSafraDTO criterios)
        {
            this.view = view;
            this.criterios = criterios;
        }
        /// <summary>
        /// Nothing is validated here; passing true to Fecha marks the dialog as accepted, and an
        /// exception from closing is shown through the view.
        /// </summary>
        public void Aplica()
        {
            try
            {
                view.Fecha(true);
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
        }
    }
}
