/*
 * Carries a journal entry with its lines and copies it in two ways. Clona makes a new entry with
 * cloned lines, while Copia writes an origin onto an existing entry and reuses its line objects by
 * position. Both are shallow: Clona uses MemberwiseClone and Copia a reflection loop over the
 * writable public properties, and Partidas is the only list either of them rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>A journal entry: its header and its debit and credit lines (partidas).</summary>
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public DateTime? DataReferencia { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public string Historico { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal? Valor { get; set; }
        public byte[] TimeStamp { get; set; }
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public LancamentoContabilDTO Clona()
        {
            // MemberwiseClone shares every reference, so the copy's Partidas is the origin's list
            // until the next line replaces it, and TimeStamp's byte array stays shared.
            var copia = (LancamentoContabilDTO)MemberwiseClone();
            copia.Partidas = Partidas.Select(p => p.Clona()).ToList();
            return copia;
        }

        /// <summary>The origin's values onto the destination; its lines take the origin's in place (what was made from them follows), extra ones are copies.</summary>
        public static void Copia(LancamentoContabilDTO origem, LancamentoContabilDTO destino)
        {
            // The destination's lines are saved before the reflective copy, because copia also
            // assigns Partidas and would otherwise replace them with the origin's list.
            var partidas = destino.Partidas;
            copia(origem, destino);
            // Origin line i is copied into the destination's old line i when there is one, and any
            // further origin lines are cloned. With 3 old lines and 5 new ones, the first 3
            // objects are reused and 2 clones are added; with 5 old and 3 new, the last 2 old
            // lines are dropped.
            destino.Partidas = origem.Partidas.Select((p, i) => i < partidas.Count ? copia(p, partidas[i]) : p.Clona()).ToList();
        }

        private static T copia<T>(T origem, T destino)
        {
            foreach (var propriedade in typeof(T).GetProperties())
                if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
            return destino;
        }

        public class Partida
        {
            public int Id { get; set; }
            public int IdLancamento { get; set; }
            public int? IdContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public int? CodigoReduzidoDaContaContabil { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeOuCentro { get; set; }
            public int? IdVinculo { get; set; }
            public string NumeroDoContratoDeServicos { get; set; }
            public int? IdImovelRural { get; set; }
            public string NomeDoClienteFornecedor { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public DateTime? DataDePagamento { get; set; }
            public bool ExigeCentroDeCustos { get; set; }
            public bool ExigeUnidadeDeNegocios { get; set; }

            public Partida Clona()
            {
                return (Partida)MemberwiseClone();
            }
        }
    }
}
