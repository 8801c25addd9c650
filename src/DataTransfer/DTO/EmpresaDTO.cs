/*
 * Holds a company's registration, tax and invoicing settings and its addresses. It derives
 * person-type flags, looks up the head-office address and formats address text. Endereco can be
 * duplicated either by a shallow clone or by copying its properties onto an existing instance.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>A company of the group: its registration, contacts, addresses, logo and the data of its electronic invoices (NF-e, NFS-e, CT-e).</summary>
    public class EmpresaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public string CnpjCpf { get; set; }
        public bool Ativa { get; set; }
        public string Natureza { get; set; }
        public string CpfProdutorRural { get; set; }
        public string AtividadePrincipal { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public byte[] Logotipo { get; set; }
        public string MunicipioNFSe { get; set; }
        public bool IsAmbienteDeProducaoNFSe { get; set; }
        public int? IdRegimeTributacaoMunicipal { get; set; }
        public string SerieNFServicos { get; set; }
        public string OptanteSimplesNacional { get; set; }
        public string IncentivadorCultural { get; set; }
        public int? NaturezaTributacaoMunicipal { get; set; }
        public string NumeroCertificadoNFSe { get; set; }
        public string UrlWebServiceNFSe { get; set; }
        public string UrlWebServiceHomologacaoNFSe { get; set; }
        public string SenhaWebServiceNFSe { get; set; }
        public bool IsPossuiIncentivoFiscalMunicipio { get; set; }
        public string NomeCertificadoNFe { get; set; }
        public int CodigoRegimeTributario { get; set; }
        public string NumeroCertificadoCTe { get; set; }
        public string Rntrc { get; set; }
        public string NumeroGGN { get; set; }
        public List<Endereco> Enderecos { get; set; } = new List<Endereco>();
        public byte[] TimeStamp { get; set; }

        /// <summary>
        /// These are exact, case-sensitive matches, so a Natureza that is null or spelled any other
        /// way makes both IsFisica and IsJuridica false.
        /// </summary>
        public bool IsFisica { get { return Natureza == "FISICA"; } }
        public bool IsJuridica { get { return Natureza == "JURIDICA"; } }
        /// <summary>
        /// Returns the first address marked IsSede, or null when none is marked. The list starts
        /// empty, but if Enderecos is set to null, FirstOrDefault throws ArgumentNullException.
        /// </summary>
        public Endereco EnderecoDaSede { get { return Enderecos.FirstOrDefault(e => e.IsSede); } }

        public class Endereco
        {
            public int Id { get; set; }
            public bool IsSede { get; set; }
            public string Cep { get; set; }
            public string Logradouro { get; set; }
            public string Numero { get; set; }
            public string Complemento { get; set; }
            public string Bairro { get; set; }
            public string NomeDoMunicipio { get; set; }
            public string SiglaDoEstado { get; set; }

            /// <summary>
            /// "Campinas" and "SP" give "Campinas - SP"; a null part leaves its side of the dash
            /// blank.
            /// </summary>
            public string NomeDoMunicipioESiglaDoEstado { get { return $"{NomeDoMunicipio} - {SiglaDoEstado}"; } }
            /// <summary>
            /// Leaves out null or blank parts, so "Rua A", "10", "" and "Centro" give "Rua A, 10,
            /// Centro". When all four parts are blank the result is an empty string.
            /// </summary>
            public string EnderecoCompleto { get { return string.Join(", ", new[] { Logradouro, Numero, Complemento, Bairro }.Where(p => !string.IsNullOrWhiteSpace(p))); } }

            public Endereco Clona()
            {
                // This is a shallow copy, but every field is a value type or an immutable string,
                // so the copy shares nothing that can be changed.
                return (Endereco)MemberwiseClone();
            }

            /// <summary>
            /// Reflection skips the two read-only computed properties, and they follow the copied
            /// fields anyway.
            /// </summary>
            public static void Copia(Endereco origem, Endereco destino)
            {
                foreach (var propriedade in typeof(Endereco).GetProperties())
                    if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
            }
        }
    }
}
