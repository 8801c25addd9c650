namespace DataTransfer.DTO
{
    /// <summary>The options of the result by field plot: what counts, hierarchy, order, production (estimated or actual), metric, currency.</summary>
    public class PreferenciasDeResultadoPorTalhaoDTO
    {
        public string CriterioDeApuracao { get; set; }
        public string Hierarquia { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeCalculoDaProducao { get; set; }
        public string Metrica { get; set; }
        public int IdMoeda { get; set; }
        public bool IncluirContasSemMovimentacao { get; set; }

        public bool IsProducaoEstimada => CriterioDeCalculoDaProducao == "Produção estimada";

        public PreferenciasDeResultadoPorTalhaoDTO Clona()
        {
            var clone = new PreferenciasDeResultadoPorTalhaoDTO();
            Copias.CopiaPropriedades(this, clone);
            return clone;
        }
    }
}
