/*
 * Defines the fixed NFS-e platforms, each with the tax natures it accepts, drawn from five shared
 * nature instances. The private constructor makes the static properties the only platforms, and
 * MunicipioNFSeVO refers to them.
 */
using System.Collections.Generic;

namespace Constants.VO
{
    /// <summary>A platform of municipal service invoices (NFS-e) and the tax natures its municipalities use.</summary>
    public class PlataformaNFSeVO
    {
        public string Nome { get; }
        public List<NaturezaTributacaoMunicipalVO> NaturezasDeTributacaoMunicipal { get; }

        private PlataformaNFSeVO(string nome, params NaturezaTributacaoMunicipalVO[] naturezas)
        {
            Nome = nome;
            // Copies the params array into a new list in argument order; with no natures passed
            // the list is empty, not null.
            NaturezasDeTributacaoMunicipal = new List<NaturezaTributacaoMunicipalVO>(naturezas);
        }

        /// <summary>
        /// These fields must stay above the platform properties: static initialisers run in text
        /// order, so moving the properties above them would build platforms holding null natures.
        /// </summary>
        private static readonly NaturezaTributacaoMunicipalVO tributacaoNoMunicipio = new NaturezaTributacaoMunicipalVO(1, "Tributação no município");
        private static readonly NaturezaTributacaoMunicipalVO tributacaoForaDoMunicipio = new NaturezaTributacaoMunicipalVO(2, "Tributação fora do município");
        private static readonly NaturezaTributacaoMunicipalVO isencao = new NaturezaTributacaoMunicipalVO(3, "Isenção");
        private static readonly NaturezaTributacaoMunicipalVO imune = new NaturezaTributacaoMunicipalVO(4, "Imune");
        private static readonly NaturezaTributacaoMunicipalVO exigibilidadeSuspensa = new NaturezaTributacaoMunicipalVO(5, "Exigibilidade suspensa");

        /// <summary>
        /// Every platform shares the same nature instances, so a change made to one nature object
        /// shows in each platform that lists it.
        /// </summary>
        public static PlataformaNFSeVO Elotech { get; } = new PlataformaNFSeVO("Elotech", tributacaoNoMunicipio, tributacaoForaDoMunicipio, isencao, imune);
        public static PlataformaNFSeVO Ipm { get; } = new PlataformaNFSeVO("IPM", tributacaoNoMunicipio, tributacaoForaDoMunicipio, isencao);
        public static PlataformaNFSeVO Sonner { get; } = new PlataformaNFSeVO("Sonner", tributacaoNoMunicipio, tributacaoForaDoMunicipio, exigibilidadeSuspensa);
        /// <summary>
        /// GIF gets no natures, so its NaturezasDeTributacaoMunicipal is an empty list.
        /// </summary>
        public static PlataformaNFSeVO Gif { get; } = new PlataformaNFSeVO("GIF");
        public static PlataformaNFSeVO BethaSistemas { get; } = new PlataformaNFSeVO("Betha Sistemas", tributacaoNoMunicipio, tributacaoForaDoMunicipio, isencao, imune, exigibilidadeSuspensa);
        public static PlataformaNFSeVO Nacional { get; } = new PlataformaNFSeVO("Nacional", tributacaoNoMunicipio, tributacaoForaDoMunicipio, isencao, imune, exigibilidadeSuspensa);
    }
}
