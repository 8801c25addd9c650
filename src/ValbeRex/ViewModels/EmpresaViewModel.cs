/*
 * Edits one company record (EmpresaDTO) for a form: each bindable property reads and writes the
 * DTO directly and raises a change notification, usually only when the value really changes. The
 * NFSe municipality picks a platform through MunicipioNFSeVO, and most Is...Visivel flags are
 * derived from that platform on each read. Changing the municipality reloads the list of municipal
 * tax natures, clears fields the new platform does not use, and re-notifies the dependent flags.
 * Addresses are held twice, in the DTO's Enderecos and in the bound list of EnderecoVM, and the
 * two are kept aligned by index. Salva validates the record, posts it to a REST endpoint, stores
 * the returned id and timestamp, and closes the view; any error is shown through the view.
 */
using Constants;
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.classes;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using GRNFe.Conector;
using Infra;
using Infra.Service;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    /// <summary>
    /// Bindable wrapper around a single EmpresaDTO, with address, certificate and save commands
    /// driven by the view.
    /// </summary>
    public class EmpresaViewModel : VmBase
    {
        /// <summary>
        /// Used for the selection, confirmation and address dialogs, for error messages, for the
        /// wait cursor and for closing the form after a successful save.
        /// </summary>
        private readonly IEmpresaView view;
        /// <summary>
        /// The DTO is edited in place, so the posted object and the caller's instance are the same
        /// one; the view model never copies it.
        /// </summary>
        private readonly EmpresaDTO empresa;

        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        public bool IsModoConsulta { get; }
        /// <summary>
        /// Label and mask switch with IsFisica, so the IsFisica and IsJuridica setters notify both
        /// of them.
        /// </summary>
        public string RotuloCnpjCpf { get => IsFisica ? "CPF: *" : "CNPJ: *"; }
        public string CnpjCpfMask { get => IsFisica ? "000,000,000-00" : ">AA,AAA,AAA/AAAA-00"; }
        /// <summary>
        /// Looked up again from the municipality name on every read; it is null when the
        /// municipality is not set or is not known to MunicipioNFSeVO, and then only
        /// IsPlataformaNFSeNula is true.
        /// </summary>
        public PlataformaNFSeVO Plataforma
        {
            get => MunicipioNFSeVO.Municipio(empresa.MunicipioNFSe)?.Plataforma;
        }
        /// <summary>
        /// Evaluated on each read through Login.PodeAcessar with a fixed code, so no notification
        /// is ever raised for it.
        /// </summary>
        public bool IsNFSeVisivel { get => Login.PodeAcessar(231); }
        public bool IsPlataformaNFSeNula { get => Plataforma == null; }
        public bool IsPlataformaNFSeElotech { get => Plataforma != null && Plataforma == PlataformaNFSeVO.Elotech; }
        public bool IsPlataformaNFSeIpm { get => Plataforma != null && Plataforma == PlataformaNFSeVO.Ipm; }
        public bool IsPlataformaNFSeSonner { get => Plataforma != null && Plataforma == PlataformaNFSeVO.Sonner; }
        public bool IsPlataformaNFSeGif { get => Plataforma != null && Plataforma == PlataformaNFSeVO.Gif; }
        public bool IsPlataformaNFSeBethaSistemas { get => Plataforma != null && Plataforma == PlataformaNFSeVO.BethaSistemas; }
        public bool IsPlataformaNFSeNacional { get => Plataforma != null && Plataforma == PlataformaNFSeVO.Nacional; }
        /// <summary>
        /// These computed flags have no backing field; a bound control sees a change only when the
        /// MunicipioNFSe or AmbienteNFSe setter calls notify with the flag's name.
        /// </summary>
        public bool IsNumeroCertificadoNFSeVisivel { get => !IsPlataformaNFSeNula; }
        public bool IsSerieNFSeVisivel { get => IsPlataformaNFSeElotech || IsPlataformaNFSeSonner || IsPlataformaNFSeGif || IsPlataformaNFSeNacional; }
        public bool IsOptanteSimplesNacionalVisivel { get => IsPlataformaNFSeGif || IsPlataformaNFSeNacional; }
        public bool IsNaturezaTributacaoMunicipalVisivel { get => !IsPlataformaNFSeNula && !IsPlataformaNFSeGif; }
        public bool IsRegimeTributacaoVisivel { get => IsPlataformaNFSeElotech || IsPlataformaNFSeSonner || IsPlataformaNFSeNacional; }
        public bool IsAmbienteNFSeVisivel { get => IsPlataformaNFSeGif || IsPlataformaNFSeNacional; }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the URL is always visible for Ipm, while for Gif it
        /// is visible only in production. Example: Gif in homologation gives false here and true in
        /// the homologation URL flag below.
        /// </summary>
        public bool IsUrlWebServiceNFSeVisivel { get => IsPlataformaNFSeIpm || IsPlataformaNFSeGif && empresa.IsAmbienteDeProducaoNFSe; }
        public bool IsUrlWebServiceHomologacaoNFSeVisivel { get => IsPlataformaNFSeGif && !empresa.IsAmbienteDeProducaoNFSe; }
        public bool IsSenhaWebServiceNFSeVisivel { get => IsPlataformaNFSeElotech || IsPlataformaNFSeIpm; }
        public bool IsPossuiIncentivoFiscalMunicipioVisivel { get => IsPlataformaNFSeElotech; }
        /// <summary>
        /// Needs a legal person and the system parameter; the parameter is read from the cache on
        /// each access.
        /// </summary>
        public bool IsCpfProdutorRuralVisivel { get => IsJuridica && Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("HABILITAR_CPF_PRODUTOR_RURAL"); }

        public bool Ativa
        {
            get => empresa.Ativa;
            set
            {
                // The same guard appears in every setter: an unchanged value returns before the
                // DTO is touched, so no redundant notification is raised.
                if (Ativa == value) return;
                empresa.Ativa = value;
                notify(nameof(Ativa));
            }
        }
        public string RazaoSocial
        {
            get => empresa.RazaoSocial;
            set
            {
                // The comparison is ordinal and case-sensitive, and two nulls count as equal, so
                // setting null over null does nothing.
                if (string.Equals(RazaoSocial, value, StringComparison.Ordinal)) return;
                empresa.RazaoSocial = value;
                notify(nameof(RazaoSocial));
            }
        }
        public string Nome
        {
            get => empresa.Nome;
            set
            {
                if (string.Equals(Nome, value, StringComparison.Ordinal)) return;
                empresa.Nome = value;
                notify(nameof(Nome));
            }
        }
        public string CnpjCpf
        {
            get => empresa.CnpjCpf;
            set
            {
                if (string.Equals(CnpjCpf, value, StringComparison.Ordinal)) return;
                empresa.CnpjCpf = value;
                notify(nameof(CnpjCpf));
            }
        }
        public string CpfProdutorRural
        {
            get => empresa.CpfProdutorRural;
            set
            {
                if (string.Equals(CpfProdutorRural, value, StringComparison.Ordinal)) return;
                empresa.CpfProdutorRural = value;
                notify(nameof(CpfProdutorRural));
            }
        }
        public string AtividadePrincipal
        {
            get => empresa.AtividadePrincipal;
            set
            {
                if (string.Equals(AtividadePrincipal, value, StringComparison.Ordinal)) return;
                empresa.AtividadePrincipal = value;
                notify(nameof(AtividadePrincipal));
            }
        }
        public string Telefone
        {
            get => empresa.Telefone;
            set
            {
                if (string.Equals(Telefone, value, StringComparison.Ordinal)) return;
                empresa.Telefone = value;
                notify(nameof(Telefone));
            }
        }
        public string Email
        {
            get => empresa.Email;
            set
            {
                if (string.Equals(Email, value, StringComparison.Ordinal)) return;
                empresa.Email = value;
                notify(nameof(Email));
            }
        }
        public string MunicipioNFSe
        {
            get => empresa.MunicipioNFSe;
            set
            {
                // The new name must be stored before anything below runs, because Plataforma, the
                // reload and all the branch tests read it from the DTO.
                if (string.Equals(MunicipioNFSe, value, StringComparison.Ordinal)) return;
                empresa.MunicipioNFSe = value;
                // The regime id is cleared on every municipality change, whatever platform comes
                // next.
                empresa.IdRegimeTributacaoMunicipal = null;
                // Refills the nature list for the new platform before the natures are notified
                // below.
                carregaNaturezasDeTributacaoMunicipal();
                notify(nameof(IsOptanteSimplesNacionalVisivel));
                notify(nameof(IsSerieNFSeVisivel));
                notify("IsNaturezaTributacaoMunicipalVisivel");
                notify(nameof(IsRegimeTributacaoVisivel));
                notify(nameof(IsAmbienteNFSeVisivel));
                notify(nameof(IsUrlWebServiceNFSeVisivel));
                notify(nameof(IsUrlWebServiceHomologacaoNFSeVisivel));
                notify(nameof(IsSenhaWebServiceNFSeVisivel));
                // Each branch nulls the fields the new platform does not use. Example: switching
                // to Elotech clears OptanteSimplesNacional and IncentivadorCultural but keeps the
                // series. With no platform (unknown or empty municipality) the final branch clears
                // all five NFSe fields.
                if (IsPlataformaNFSeNacional)
                {
                    empresa.SerieNFServicos = null;
                }
                else if (IsPlataformaNFSeSonner)
                {
                    empresa.SerieNFServicos = null;
                }
                else if (IsPlataformaNFSeElotech)
                {
                    empresa.OptanteSimplesNacional = null;
                    empresa.IncentivadorCultural = null;
                }
                else if (IsPlataformaNFSeGif)
                {
                    empresa.OptanteSimplesNacional = null;
                    empresa.IncentivadorCultural = null;
                }
                else if (IsPlataformaNFSeBethaSistemas)
                {
                    empresa.SerieNFServicos = null;
                }
                else
                {
                    empresa.SerieNFServicos = null;
                    empresa.OptanteSimplesNacional = null;
                    empresa.IncentivadorCultural = null;
                    empresa.NaturezaTributacaoMunicipal = null;
                    empresa.IdRegimeTributacaoMunicipal = null;
                }
                // The value notifications run after the clearing, so bound controls show the
                // nulled values.
                notify(nameof(IsNumeroCertificadoNFSeVisivel));
                notify(nameof(IsPossuiIncentivoFiscalMunicipioVisivel));
                notify(nameof(SerieNFServicos));
                notify(nameof(OptanteSimplesNacional));
                notify(nameof(IncentivadorCultural));
                notify(nameof(NaturezaTributacaoMunicipal));
                notify(nameof(IdRegimeTributacaoMunicipal));
                notify(nameof(MunicipioNFSe));
            }
        }
        public string SerieNFServicos
        {
            get => empresa.SerieNFServicos;
            set
            {
                if (string.Equals(SerieNFServicos, value, StringComparison.Ordinal)) return;
                empresa.SerieNFServicos = value;
                notify(nameof(SerieNFServicos));
            }
        }
        public string OptanteSimplesNacional
        {
            get => empresa.OptanteSimplesNacional;
            set
            {
                if (string.Equals(OptanteSimplesNacional, value, StringComparison.Ordinal)) return;
                empresa.OptanteSimplesNacional = value;
                notify(nameof(OptanteSimplesNacional));
            }
        }
        public int? NaturezaTributacaoMunicipal
        {
            get => empresa.NaturezaTributacaoMunicipal;
            set
            {
                // The static Equals compares the boxed nullable values, so null against null, or 3
                // against 3, returns early.
                if (int.Equals(NaturezaTributacaoMunicipal, value)) return;
                empresa.NaturezaTributacaoMunicipal = value;
                notify(nameof(NaturezaTributacaoMunicipal));
            }
        }
        public int? IdRegimeTributacaoMunicipal
        {
            get => empresa.IdRegimeTributacaoMunicipal;
            set
            {
                if (int.Equals(IdRegimeTributacaoMunicipal, value)) return;
                empresa.IdRegimeTributacaoMunicipal = value;
                notify(nameof(IdRegimeTributacaoMunicipal));
            }
        }
        public string IncentivadorCultural
        {
            get => empresa.IncentivadorCultural;
            set
            {
                if (string.Equals(IncentivadorCultural, value, StringComparison.Ordinal)) return;
                empresa.IncentivadorCultural = value;
                notify(nameof(IncentivadorCultural));
            }
        }
        public string NumeroCertificadoNFSe
        {
            get => empresa.NumeroCertificadoNFSe;
            set
            {
                if (string.Equals(NumeroCertificadoNFSe, value, StringComparison.Ordinal)) return;
                empresa.NumeroCertificadoNFSe = value;
                notify(nameof(NumeroCertificadoNFSe));
            }
        }
        public bool IsFisica
        {
            // The flag is derived from the Natureza text. If Natureza holds neither "FISICA" nor
            // "JURIDICA", IsFisica and IsJuridica are both false.
            get => string.Equals(empresa.Natureza, "FISICA");
            set
            {
                // Example: with Natureza null, setting IsFisica to false returns here and leaves
                // Natureza null.
                if (IsFisica == value) return;
                empresa.Natureza = value ? "FISICA" : "JURIDICA";
                // A change of person type always discards the rural producer CPF, which only
                // applies to legal persons.
                empresa.CpfProdutorRural = null;
                notify(nameof(IsCpfProdutorRuralVisivel));
                notify(nameof(RotuloCnpjCpf));
                notify(nameof(CnpjCpfMask));
                notify(nameof(IsFisica));
            }
        }
        public bool IsJuridica
        {
            get => string.Equals(empresa.Natureza, "JURIDICA");
            set
            {
                if (IsJuridica == value) return;
                // Setting false stores "FISICA", so the two flags stay complementary once either
                // one has been set.
                empresa.Natureza = value ? "JURIDICA" : "FISICA";
                empresa.CpfProdutorRural = null;
                notify(nameof(IsCpfProdutorRuralVisivel));
                notify(nameof(CpfProdutorRural));
                notify(nameof(RotuloCnpjCpf));
                notify(nameof(CnpjCpfMask));
                notify(nameof(IsFisica));
                notify(nameof(IsJuridica));
            }
        }
        public string NomeCertificadoNFe
        {
            get => empresa.NomeCertificadoNFe;
            set
            {
                if (string.Equals(NomeCertificadoNFe, value, StringComparison.Ordinal)) return;
                empresa.NomeCertificadoNFe = value;
                notify(nameof(NomeCertificadoNFe));
            }
        }
        public int CodigoRegimeTributario
        {
            get => empresa.CodigoRegimeTributario;
            set
            {
                if (CodigoRegimeTributario == value) return;
                empresa.CodigoRegimeTributario = value;
                notify(nameof(CodigoRegimeTributario));
            }
        }
        public Image Logotipo
        {
            get
            {
                // The stream is left open, as Image.FromStream needs it for the lifetime of the
                // image.
                Image converteEmImagem(byte[] byteArrayIn)
                {
                    return Image.FromStream(new MemoryStream(byteArrayIn));
                }
                // Each read decodes a new Image from the stored bytes.
                if (empresa.Logotipo != null) return converteEmImagem(empresa.Logotipo);
                return null;
            }
            set
            {
                // The getter returns a fresh object and Image does not override Equals, so this
                // returns early only when both values are null.
                if (Equals(Logotipo, value)) return;
                if (value == null)
                {
                    empresa.Logotipo = null;
                }
                else
                {
                    // The image is always re-encoded as JPEG, whatever its source format, and then
                    // stored as a byte array.
                    MemoryStream ms = new MemoryStream();
                    value.Save(ms, ImageFormat.Jpeg);
                    empresa.Logotipo = ms.ToArray();
                }
                notify(nameof(Logotipo));
            }
        }
        public string AmbienteNFSe
        {
            get => empresa.IsAmbienteDeProducaoNFSe ? "Produção" : "Homologação";
            set
            {
                // Only the exact text "Produção" means production; any other value, null included,
                // switches to homologation.
                empresa.IsAmbienteDeProducaoNFSe = string.Equals(value, "Produção");
                // The URL flags depend on the environment, so they are re-notified here. This
                // setter has no equality guard, so it always notifies.
                notify(nameof(IsUrlWebServiceNFSeVisivel));
                notify(nameof(IsUrlWebServiceHomologacaoNFSeVisivel));
                notify(nameof(AmbienteNFSe));
            }
        }
        public string UrlWebServiceNFSe
        {
            get => empresa.UrlWebServiceNFSe;
            set
            {
                if (string.Equals(UrlWebServiceNFSe, value, StringComparison.Ordinal)) return;
                empresa.UrlWebServiceNFSe = value;
                notify(nameof(UrlWebServiceNFSe));
            }
        }
        public string UrlWebServiceHomologacaoNFSe
        {
            get => empresa.UrlWebServiceHomologacaoNFSe;
            set
            {
                if (string.Equals(UrlWebServiceHomologacaoNFSe, value, StringComparison.Ordinal)) return;
                empresa.UrlWebServiceHomologacaoNFSe = value;
                notify(nameof(UrlWebServiceHomologacaoNFSe));
            }
        }
        public string SenhaWebServiceNFSe
        {
            get => empresa.SenhaWebServiceNFSe;
            set
            {
                if (string.Equals(SenhaWebServiceNFSe, value, StringComparison.Ordinal)) return;
                empresa.SenhaWebServiceNFSe = value;
                notify(nameof(SenhaWebServiceNFSe));
            }
        }
        public string NumeroCertificadoCTe
        {
            get => empresa.NumeroCertificadoCTe;
            set
            {
                if (string.Equals(NumeroCertificadoCTe, value, StringComparison.Ordinal)) return;
                empresa.NumeroCertificadoCTe = value;
                notify(nameof(NumeroCertificadoCTe));
            }
        }
        public string Rntrc
        {
            get => empresa.Rntrc;
            set
            {
                if (string.Equals(Rntrc, value, StringComparison.Ordinal)) return;
                empresa.Rntrc = value;
                notify(nameof(Rntrc));
            }
        }
        public string NumeroGGN
        {
            get => empresa.NumeroGGN;
            set
            {
                if (string.Equals(NumeroGGN, value, StringComparison.Ordinal)) return;
                empresa.NumeroGGN = value;
                notify(nameof(NumeroGGN));
            }
        }
        
        public List<string> Atividades => Constants.Constants.Atividades.Itens;
        /// <summary>
        /// Builds a new list of municipality names on each read.
        /// </summary>
        public List<string> NomesDosMunicipiosNFSe => MunicipioNFSeVO.Municipios.Select(m=>m.Nome).ToList();
        public List<string> OpcoesPossuiIncentivoFiscalMunicipio => Constants.Constants.SimNao.Opcoes;
        /// <summary>
        /// "Sim" maps to true and any other text to false; the setter always notifies.
        /// </summary>
        public string PossuiIncentivoFiscalMunicipio { get => empresa.IsPossuiIncentivoFiscalMunicipio ? "Sim" : "Não"; set { empresa.IsPossuiIncentivoFiscalMunicipio = string.Equals(value, "Sim"); notify(nameof(PossuiIncentivoFiscalMunicipio)); } }
        public List<string> AmbientesNFSe => Constants.Constants.AmbientesNFSe.Ambientes;
        /// <summary>
        /// Fixed list instances whose contents are replaced or edited, so bindings to them stay
        /// valid.
        /// </summary>
        public ExtendedBindingList<EnderecoVM> Enderecos { get; } = new ExtendedBindingList<EnderecoVM>();
        public ExtendedBindingList<NaturezaTributacaoMunicipalVO> NaturezasTributacaoMunicipal { get; } = new ExtendedBindingList<NaturezaTributacaoMunicipalVO>();
        /// <summary>
        /// Calls the service with the current session on every read, and the result is not cached.
        /// </summary>
        public List<RegimeTributacaoMunicipal> RegimesDeTributacaoMunicipal => Servicos.ListaRegimesDeTributacaoMunicipal(Login.SessionId);
        public List<RegimeTributarioVO> RegimesTributarios => RegimeTributarioVO.Regimes();

        public EmpresaViewModel(IEmpresaView view, EmpresaDTO empresa, bool isModoConsulta)
        {
            // The view must be assigned before carregaEnderecos, which reports its errors through
            // the view.
            this.view = view;
            this.empresa = empresa;
            this.IsModoConsulta = isModoConsulta;
            carregaNaturezasDeTributacaoMunicipal();
            carregaEnderecos();
        }

        /// <summary>
        /// Lets the user pick an NFe certificate from those the connector lists, and stores its
        /// caption as the certificate name.
        /// </summary>
        public void SelecionaCertificadoNFe()
        {
            try
            {
                NFeConector conector = new NFeConector();
                // This check runs before the connector is initialized with the company, so without
                // a headquarters address no certificate is listed.
                if (empresa.EnderecoDaSede == null) throw new Exception("Para esta operação, é necessário assinalar um endereço como sede da empresa!");
                conector.InicializaComponente(empresa);
                String[] certificados = conector.ListaCertificados();
                var itensSelecionaveis = new ExtendedSelectableListFactory().Create(certificados, null);
                var itemSelecionado = view.SelecionaItem("Selecione o certificado", itensSelecionaveis);
                // Cancelling the selection leaves the current certificate unchanged.
                if (itemSelecionado == null) return;
                empresa.NomeCertificadoNFe = itemSelecionado.Caption;
                notify(nameof(NomeCertificadoNFe));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        /// <summary>
        /// Clears the certificate name; the notification uses a literal name that matches the
        /// property.
        /// </summary>
        public void DesvinculaCertificadoNFe()
        {
            empresa.NomeCertificadoNFe = null;
            notify("NomeCertificadoNFe");
        }
        /// <summary>
        /// Edits a new address in a dialog and adds it only on confirmation.
        /// </summary>
        public void IncluiEndereco()
        {
            try
            {
                EmpresaDTO.Endereco endereco = new EmpresaDTO.Endereco();
                if (!view.EditaEndereco(endereco)) return;
                // Appending to both lists keeps them aligned by index, which AlteraEndereco and
                // ExcluiEndereco rely on.
                empresa.Enderecos.Add(endereco);
                Enderecos.AddItem(new EnderecoVM(endereco));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void AlteraEndereco(int indice)
        {
            try
            {
                EnderecoVM vm = Enderecos[indice];
                // The dialog edits a clone, so cancelling leaves the stored address untouched.
                EmpresaDTO.Endereco endereco = vm.Endereco.Clona();
                if (!view.EditaEndereco(endereco)) return;
                // Copies the edited values into the existing instance, which is shared by the
                // EnderecoVM and the DTO list, so both see the change; NotifyAll then refreshes
                // the row.
                EmpresaDTO.Endereco.Copia(endereco, vm.Endereco);
                vm.NotifyAll();
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void ExcluiEndereco(int indice)
        {
            try
            {
                if (!view.Confirma("Confirma exclusão?")) return;
                // Removes the same index from both lists, relying on their alignment; an
                // out-of-range index is ignored below.
                Enderecos.RemoveAt(indice);
                empresa.Enderecos.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void Salva()
        {
            try
            {
                // Called both here and in finally, so the second call runs on every exit path,
                // including validation errors.
                view.showWaitCursor();
                // Throws one exception that holds every validation message, which stops the post.
                valida();
                IdentificadorDTO id = RestClient.Post<IdentificadorDTO>("ContabilidadeGerencialAPI/Empresas/Salva", empresa);
                // The server's id and timestamp are copied back before closing, so the caller's
                // DTO reflects the saved record.
                empresa.Id = id.Id;
                empresa.TimeStamp = id.TimeStamp;
                // Closes only after a successful post; on any error the form stays open and shows
                // the message.
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showWaitCursor();
            }
        }
        private void carregaNaturezasDeTributacaoMunicipal()
        {
            // Per-item change events are suppressed while the list is refilled, and a single
            // ResetBindings at the end refreshes bound controls.
            NaturezasTributacaoMunicipal.RaiseListChangedEvents = false;
            NaturezasTributacaoMunicipal.ClearAll();
            // With no platform the method returns right after clearing the list.
            if (Plataforma == null) return;
            NaturezasTributacaoMunicipal.Add(Plataforma.NaturezasDeTributacaoMunicipal);
            NaturezasTributacaoMunicipal.RaiseListChangedEvents = true;
            NaturezasTributacaoMunicipal.ResetBindings();
        }
        private void carregaEnderecos()
        {
            try
            {
                // Builds one EnderecoVM per DTO address in the same order, which sets up the index
                // alignment the address commands use.
                Enderecos.ClearAll();
                foreach (EmpresaDTO.Endereco endereco in empresa.Enderecos)
                {
                    Enderecos.AddItem(new EnderecoVM(endereco));
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        private void valida()
        {
            // Collects every broken rule, one line each, instead of stopping at the first one.
            StringBuilder erro = new StringBuilder();
            // The trim also rejects names made only of whitespace.
            if (string.IsNullOrEmpty(empresa.RazaoSocial) || empresa.RazaoSocial.Trim().Length == 0) erro.AppendLine("Razão social não informada!");
            if (string.IsNullOrEmpty(empresa.Nome) || empresa.Nome.Trim().Length == 0) erro.AppendLine("Nome fantasia não informado!");
            bool informado = !string.IsNullOrWhiteSpace(empresa.CnpjCpf.DesformataCnpjCpf());
            if (!informado) erro.AppendLine("CNPJ/CPF não informado!");
            // The CPF or CNPJ check is chosen by the person type and runs only when a number was
            // entered, so an empty number yields only the "not informed" message.
            if (empresa.IsFisica & informado && !ValidadorDeCpf.Valida(empresa.CnpjCpf.DesformataCnpjCpf())) erro.AppendLine("CPF incorreto!");
            if (empresa.IsJuridica & informado && !ValidadorDeCnpj.Valida(empresa.CnpjCpf.DesformataCnpjCpf())) erro.AppendLine("Cnpj incorreto!");
            // The rural producer CPF is checked whenever it is not blank, whether or not its field
            // is visible.
            if (!string.IsNullOrWhiteSpace(empresa.CpfProdutorRural) && !ValidadorDeCpf.Valida(empresa.CpfProdutorRural.DesformataCnpjCpf())) erro.AppendLine("CPF incorreto!");
            if (!string.IsNullOrEmpty(Email) && !ValidadorDeEmail.Valida(empresa.Email)) erro.AppendLine("E-mail inválido!");
            // Parentheses and dashes are removed and the ends trimmed. Example: "(44)3333-444"
            // becomes "443333444", 9 characters, so it is reported as incomplete; an empty result
            // is accepted.
            if (empresa.Telefone != null && empresa.Telefone.Replace("(", "").Replace(")", "").Replace("-", "").Trim().Length > 0 && Telefone.Replace("(", "").Replace(")", "").Replace("-", "").Trim().Length < 11) erro.AppendLine("Telefone incompleto!");
            // At most one address may be marked as headquarters.
            if (empresa.Enderecos.Count(c => c.IsSede) > 1) erro.AppendLine("Mais de um endereço de sede informado!");
            // Regras NFSe
            if (IsOptanteSimplesNacionalVisivel && string.IsNullOrEmpty(empresa.OptanteSimplesNacional)) erro.AppendLine("Opção pelo Simples Nacional não informada!");
            // The NFSe rules reuse the visibility flags, so only fields shown for the current
            // platform and environment are required.
            if (IsUrlWebServiceNFSeVisivel && string.IsNullOrEmpty(empresa.UrlWebServiceNFSe)) erro.AppendLine("URL do web service não informada!");
            if (IsSenhaWebServiceNFSeVisivel && string.IsNullOrEmpty(empresa.SenhaWebServiceNFSe)) erro.AppendLine("Senha do web service não informada!");
            // Regras CTe
            if (!string.IsNullOrWhiteSpace(empresa.Rntrc))
            {
                // A non-blank RNTRC is checked first with IsPositiveInt and only then for its
                // length. Example: a 7-digit value that IsPositiveInt accepts gets the 8-digit
                // message.
                if (!empresa.Rntrc.IsPositiveInt())
                {
                    erro.AppendLine("O RNTRC deve conter apenas números!");
                }
                else if (empresa.Rntrc.Length != 8)
                {
                    erro.AppendLine("O RNTRC deve conter 8 dígitos!");
                }
            }
            // The thrown message lists every broken rule, one per line.
            if (erro.Length > 0) throw new Exception(erro.ToString());
        }
        /// <summary>
        /// Read-only row for the address grid that wraps the same Endereco instance held in the DTO
        /// list, so edits copied into that instance show after NotifyAll.
        /// </summary>
        public class EnderecoVM : VmBase
        {
            public EmpresaDTO.Endereco Endereco { get; }
            public int Id { get => Endereco.Id; }
            public string Cep { get => Endereco.Cep; }
            public string NomeDoMunicipioESiglaDoEstado { get => Endereco.NomeDoMunicipioESiglaDoEstado; }
            public string EnderecoCompleto { get => Endereco.EnderecoCompleto; }
            public EnderecoVM(EmpresaDTO.Endereco endereco)
            {
                this.Endereco = endereco;
            }
        }
    }
}
