/*
 * Holds the authorisations filter: four periods and two user-id lists, each with its own on/off
 * flag. Clona builds a fresh filter and fills it through Copia.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which authorisations to list: each period and user list applies only when its flag is on.</summary>
    public class FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO
    {
        public bool IsFiltrarPeriodoDeReferencia { get; set; }
        /// <summary>
        /// Each period and list starts non-null. Setting one to null makes Copia fail, since it
        /// calls Clone on every period and builds a new list from every id list.
        /// </summary>
        public PeriodoDTO PeriodoDeReferencia { get; set; } = new PeriodoDTO();
        public bool IsFiltrarPeriodoDeVigencia { get; set; }
        public PeriodoDTO PeriodoDeVigencia { get; set; } = new PeriodoDTO();
        public bool IsFiltrarPeriodoDeCriacao { get; set; }
        public PeriodoDTO PeriodoDeCriacao { get; set; } = new PeriodoDTO();
        public bool IsFiltrarPeriodoDeCancelamento { get; set; }
        public PeriodoDTO PeriodoDeCancelamento { get; set; } = new PeriodoDTO();
        public bool IsFiltrarUsuarios { get; set; }
        public List<int> IdsUsuarios { get; set; } = new List<int>();
        public bool IsFiltrarUsuariosCriadores { get; set; }
        public List<int> IdsUsuariosCriadores { get; set; } = new List<int>();

        public FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO Clona()
        {
            var copia = new FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO();
            Copia(this, copia);
            return copia;
        }

        /// <summary>
        /// Fields are copied by hand, so a new property stays uncopied until a line is added here.
        /// </summary>
        public static void Copia(FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO origem, FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO destino)
        {
            destino.IsFiltrarPeriodoDeReferencia = origem.IsFiltrarPeriodoDeReferencia;
            destino.PeriodoDeReferencia = origem.PeriodoDeReferencia.Clone();
            destino.IsFiltrarPeriodoDeVigencia = origem.IsFiltrarPeriodoDeVigencia;
            destino.PeriodoDeVigencia = origem.PeriodoDeVigencia.Clone();
            destino.IsFiltrarPeriodoDeCriacao = origem.IsFiltrarPeriodoDeCriacao;
            destino.PeriodoDeCriacao = origem.PeriodoDeCriacao.Clone();
            destino.IsFiltrarPeriodoDeCancelamento = origem.IsFiltrarPeriodoDeCancelamento;
            destino.PeriodoDeCancelamento = origem.PeriodoDeCancelamento.Clone();
            destino.IsFiltrarUsuarios = origem.IsFiltrarUsuarios;
            // Each copy gets a new list, so adding or removing ids on the clone leaves the
            // origin's list untouched.
            destino.IdsUsuarios = new List<int>(origem.IdsUsuarios);
            destino.IsFiltrarUsuariosCriadores = origem.IsFiltrarUsuariosCriadores;
            destino.IdsUsuariosCriadores = new List<int>(origem.IdsUsuariosCriadores);
        }
    }
}
