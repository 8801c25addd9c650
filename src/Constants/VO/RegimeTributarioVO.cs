using System.Collections.Generic;

namespace Constants.VO
{
    /// <summary>The tax regime of the company in its invoices (the NF-e's CRT): its code and name.</summary>
    public class RegimeTributarioVO
    {
        public int Codigo { get; }
        public string Nome { get; }

        private RegimeTributarioVO(int codigo, string nome)
        {
            Codigo = codigo;
            Nome = nome;
        }

        public static List<RegimeTributarioVO> Regimes()
        {
            return new List<RegimeTributarioVO>
            {
                new RegimeTributarioVO(1, "Simples Nacional"),
                new RegimeTributarioVO(2, "Simples Nacional - excesso de sublimite de receita bruta"),
                new RegimeTributarioVO(3, "Regime Normal")
            };
        }
    }
}
