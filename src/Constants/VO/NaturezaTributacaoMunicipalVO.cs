namespace Constants.VO
{
    /// <summary>Where a service is taxed (the NFS-e's nature of taxation): its code and name.</summary>
    public class NaturezaTributacaoMunicipalVO
    {
        public int Codigo { get; }
        public string Nome { get; }

        public NaturezaTributacaoMunicipalVO(int codigo, string nome)
        {
            Codigo = codigo;
            Nome = nome;
        }
    }
}
