// Stand-in for the ERP application server: a stored scenario of agricultural projections, with its projected results.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Stubs
{
    public class CenarioDeProjecaoRegistro : CenarioDeProjecaoDTO
    {
        public List<Projecao> Projecoes { get; set; } = new List<Projecao>();

        public CenarioDeProjecaoDTO ComoDTO()
        {
            return new CenarioDeProjecaoDTO { Id = Id, Nome = Nome };
        }

        /// <summary>
        /// A projected result of an analytic P&L account, a business unit and a month ("yyyyMM"), signed as the reports show it:
        /// revenues positive, costs and expenses negative.
        /// </summary>
        public class Projecao
        {
            public int IdContaContabil { get; set; }
            public int IdUnidadeDeNegocio { get; set; }
            public string Mes { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
