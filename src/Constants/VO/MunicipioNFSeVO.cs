/*
 * Holds the fixed set of municipalities for service invoices, each paired with a platform instance
 * from PlataformaNFSeVO, and finds one by its name. The private constructor makes Municipios the
 * only source of instances.
 */
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>A municipality whose service invoices (NFS-e) the program issues, and the platform it uses.</summary>
    public class MunicipioNFSeVO
    {
        public string Nome { get; }
        public PlataformaNFSeVO Plataforma { get; }

        private MunicipioNFSeVO(string nome, PlataformaNFSeVO plataforma)
        {
            Nome = nome;
            Plataforma = plataforma;
        }

        /// <summary>
        /// Built once per type, so callers share these instances.
        /// </summary>
        public static List<MunicipioNFSeVO> Municipios { get; } = new List<MunicipioNFSeVO>
        {
            new MunicipioNFSeVO("Cascavel - PR", PlataformaNFSeVO.Elotech),
            new MunicipioNFSeVO("Toledo - PR", PlataformaNFSeVO.Ipm),
            new MunicipioNFSeVO("Sorriso - MT", PlataformaNFSeVO.Sonner),
            new MunicipioNFSeVO("Rio Verde - GO", PlataformaNFSeVO.Gif),
            new MunicipioNFSeVO("Primavera do Leste - MT", PlataformaNFSeVO.BethaSistemas),
            new MunicipioNFSeVO("Campo Verde - MT", PlataformaNFSeVO.Nacional)
        };

        /// <summary>The municipality of the name, or null.</summary>
        public static MunicipioNFSeVO Municipio(string nome)
        {
            // Matches the whole name with ordinal equality, state suffix included: "Toledo - PR"
            // is found, while "Toledo" or a null name gives null.
            return Municipios.FirstOrDefault(m => m.Nome == nome);
        }
    }
}
