// Stand-in for the ERP application server: a stored budget (orçamento), with the monthly values of its analytic P&L accounts.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace Stubs
{
    public class OrcamentoRegistro
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string Titulo { get; set; }
        public string Abrangencia { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public string NomesDasEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public string NomesDasUnidadesDeNegocio { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; } = new List<int>();
        public string NomesDosCentrosDeCustos { get; set; }

        /// <summary>The analytic accounts with a value; the others are zero.</summary>
        public List<Verba> Verbas { get; set; } = new List<Verba>();

        /// <summary>The value of the account in the month (0 the budget's first); zero when there is none.</summary>
        public decimal Valor(int idConta, int mes)
        {
            var valores = Verbas.FirstOrDefault(v => v.IdContaContabil == idConta)?.Valores;
            return valores != null && mes < valores.Count ? valores[mes] : 0;
        }

        public OrcamentoProxy ComoProxy()
        {
            return new OrcamentoProxy { Id = Id, Numero = Numero, Versao = Versao, Titulo = Titulo, DataInicial = DataInicial, DataFinal = DataFinal };
        }

        /// <summary>The DTO with the stored fields, without rows.</summary>
        public OrcamentoDTO ComoDTO()
        {
            return new OrcamentoDTO
            {
                Id = Id,
                TimeStamp = TimeStamp,
                Numero = Numero,
                Versao = Versao,
                Titulo = Titulo,
                Abrangencia = Abrangencia,
                DataInicial = DataInicial,
                DataFinal = DataFinal,
                IdsEmpresas = new List<int>(IdsEmpresas),
                NomesDasEmpresas = NomesDasEmpresas,
                IdsUnidadesDeNegocio = new List<int>(IdsUnidadesDeNegocio),
                NomesDasUnidadesDeNegocio = NomesDasUnidadesDeNegocio,
                IdsCentrosDeCustos = new List<int>(IdsCentrosDeCustos),
                NomesDosCentrosDeCustos = NomesDosCentrosDeCustos
            };
        }

        /// <summary>Takes the DTO's fields and the months of its period of its analytic rows (IdConta &gt; 0) with a value.</summary>
        public void Atribui(OrcamentoDTO orcamento)
        {
            Titulo = orcamento.Titulo.Trim();
            Abrangencia = orcamento.Abrangencia;
            DataInicial = orcamento.DataInicial.Date;
            DataFinal = orcamento.DataFinal.Date;
            IdsEmpresas = orcamento.IdsEmpresas ?? new List<int>();
            NomesDasEmpresas = orcamento.NomesDasEmpresas;
            IdsUnidadesDeNegocio = orcamento.IdsUnidadesDeNegocio ?? new List<int>();
            NomesDasUnidadesDeNegocio = orcamento.NomesDasUnidadesDeNegocio;
            IdsCentrosDeCustos = orcamento.IdsCentrosDeCustos ?? new List<int>();
            NomesDosCentrosDeCustos = orcamento.NomesDosCentrosDeCustos;
            Verbas = (orcamento.Verbas ?? new List<OrcamentoDTO.Verba>())
                .Where(v => v.IdConta > 0)
                .Select(v => new Verba { IdContaContabil = v.IdConta, Valores = Enumerable.Range(0, orcamento.NumeroDeMeses).Select(v.Valor).ToList() })
                .Where(v => v.Valores.Any(valor => valor != 0))
                .ToList();
        }

        /// <summary>An analytic account's values, one a month from the budget's initial date.</summary>
        public class Verba
        {
            public int IdContaContabil { get; set; }
            public List<decimal> Valores { get; set; } = new List<decimal>();
        }
    }
}
