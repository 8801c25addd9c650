using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DataTransfer.DTO;

namespace GRNFe.Conector
{
    /// <summary>The link to the electronic-invoice (NF-e) services of a company: its certificates are those of the current user's certificate store.</summary>
    public class NFeConector
    {
        private EmpresaDTO empresa;

        public void InicializaComponente(EmpresaDTO empresa)
        {
            this.empresa = empresa ?? throw new ArgumentNullException(nameof(empresa));
        }

        /// <summary>The subjects of the valid certificates with a private key in the current user's personal store.</summary>
        public string[] ListaCertificados()
        {
            if (empresa == null) throw new InvalidOperationException("Conector não inicializado!");
            using (var loja = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                loja.Open(OpenFlags.ReadOnly);
                return loja.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey && c.NotAfter >= DateTime.Today).Select(c => c.Subject).OrderBy(s => s).ToArray();
            }
        }
    }
}
