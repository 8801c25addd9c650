/*
 * Carries one chart-of-accounts account together with its parent's classification and name and
 * several grouping labels. It also offers a formatted description and a reflection-based copy onto
 * an existing instance.
 */
namespace DataTransfer.DTO
{
    /// <summary>An account of the chart of accounts; its classification shows its grade (1 to 5) and its parent.</summary>
    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public int? IdContaMae { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public int CodigoReduzido { get; set; }
        public int Grau { get; set; }
        public bool Ativa { get; set; }
        public string Natureza { get; set; }
        public string GrupoDoDRE { get; set; }
        public string GrupoDeOrcamentoAgricola { get; set; }
        public string NivelDeAcesso { get; set; }
        public string TipoDeCustoVariavel { get; set; }
        public bool IsEbitda { get; set; }
        public int DigitosDoGrau { get; set; }
        public int SequenciaClassificacao { get; set; }
        public string ClassificacaoDaContaMae { get; set; }
        public string NomeDaContaMae { get; set; }
        public string ClassificacaoDestino { get; set; }
        public string NomeDaContaIRPF { get; set; }
        public string NomeDaContaDaDfc { get; set; }
        public byte[] TimeStamp { get; set; }

        /// <summary>
        /// Recomputed on every read and read-only, so Copia skips it. Classificacao "1.01" and Nome
        /// "Caixa" give "1.01 - Caixa", and a null part leaves its side of the dash blank.
        /// </summary>
        public string Descricao { get { return $"{Classificacao} - {Nome}"; } }

        public static void Copia(ContaContabilDTO origem, ContaContabilDTO destino)
        {
            // Covers every public writable property, so a newly added settable property is copied
            // with no change here. TimeStamp's array is assigned by reference, so both objects
            // share it.
            foreach (var propriedade in typeof(ContaContabilDTO).GetProperties())
                if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
