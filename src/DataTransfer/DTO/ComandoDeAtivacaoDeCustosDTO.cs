using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Activates the costs of crop fields for the months asked (each item a company, crop year, crop and month), after removing the activations named.</summary>
    public class ComandoDeAtivacaoDeCustosDTO
    {
        public bool IsZerarContasDeCulturasEmFormacao { get; set; }
        public List<int> IdsAtivacoesAExcluir { get; set; }
        public List<ItemDTO> Itens { get; set; }

        public class ItemDTO
        {
            public int IdAnoAgricola { get; set; }
            public int IdCultura { get; set; }
            public int IdEmpresa { get; set; }
            public BasicPeriodoDTO Periodo { get; set; }
        }
    }
}
