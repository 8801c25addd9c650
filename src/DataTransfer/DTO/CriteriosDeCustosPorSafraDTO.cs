namespace DataTransfer.DTO
{
    /// <summary>The criteria of the crop costs by crop year: what counts as cost, the hierarchy and order of the accounts, the production (estimated or actual) and the metric.</summary>
    public class CriteriosDeCustosPorSafraDTO
    {
        public string CriterioDeApuracao { get; set; }
        public string Hierarquia { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeCalculoDaProducao { get; set; }
        public string Metrica { get; set; }
        public bool IncluirContasSemMovimentacao { get; set; }

        public bool IsProducaoEstimada => CriterioDeCalculoDaProducao == "Produção estimada";

        public CriteriosDeCustosPorSafraDTO Clona()
        {
            var clone = new CriteriosDeCustosPorSafraDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(CriteriosDeCustosPorSafraDTO origem, CriteriosDeCustosPorSafraDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
