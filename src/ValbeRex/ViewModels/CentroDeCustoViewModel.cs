/*
 * Edits a cost-centre entity for a form: every bindable property reads and writes straight through
 * to the CentroDeCusto passed to the constructor and raises change notifications. The Id setters
 * clear a lazily cached lookup DTO and then reread it from Cache, so the display names copied onto
 * the entity match the new id. Salva runs valida, sends the entity to
 * ContabilidadeGerencial.SalvaCentroDeCusto, copies back Id and TimeStamp, and closes the view
 * with true. Any failure, including a validation message, is shown through the view, and the
 * cursor is always restored.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class CentroDeCustoViewModel : VmBase
    {
        /// <summary>
        /// Used for the wait and default cursors, for error messages and for closing the form after
        /// a successful save.
        /// </summary>
        private readonly IView view;
        /// <summary>
        /// Setters and valida write directly onto this object, so the caller's instance carries
        /// every edit, including the slash rewrite in valida.
        /// </summary>
        private readonly CentroDeCusto centroDeCusto;

        /// <summary>
        /// Lookup results filled on first read by the getters further down; each matching Id setter
        /// resets its field to null so the next read queries the cache with the new id.
        /// </summary>
        private UnidadeDeNegocioDTO unidadeDeNegocio;
        private EmpresaDTO empresa;
        private ItemDeEstoqueDTO itemDeEstoque;
        private UnidadeDeMedidaDTO unidadeDeMedida;

        public bool Ativo
        {
            get { return centroDeCusto.Ativo; }
            set
            {
                if (Ativo == value)
                    return;

                centroDeCusto.Ativo = value;
                NotifyPropertyChanged(ea.Ativo);
            }
        }

        public string Nome
        {
            get { return centroDeCusto.Nome; }
            set
            {
                if (Nome == value) return;

                centroDeCusto.Nome = value;
                NotifyPropertyChanged(ea.Nome);
            }
        }

        public int? IdUnidade
        {
            get { return centroDeCusto.IdUnidade; }
            set
            {
                if (IdUnidade == value)
                    return;

                // The reset must come before UnidadeDeNegocio is read below; otherwise the getter
                // would return the previously selected unit.
                unidadeDeNegocio = null;

                centroDeCusto.IdUnidade = value;

                // A fresh DTO is built from the cache lookup; GetValueOrDefault gives Id 0 when
                // the selection is cleared to null.
                centroDeCusto.Unidade = new UnidadeDeNegocioDTO
                {
                    Id = centroDeCusto.IdUnidade.GetValueOrDefault(),
                    IdUnidadeMae = UnidadeDeNegocio?.IdUnidadeMae,
                    Nome = UnidadeDeNegocio?.Nome
                };

                // NomeDaUnidade has no setter, so its change is announced here, after the unit has
                // been replaced.
                notify("NomeDaUnidade");

                NotifyPropertyChanged(ea.IdUnidade);
            }
        }
        public string NomeDaUnidade { get { return centroDeCusto.NomeDaUnidade; } }

        public int? IdEmpresa
        {
            get { return centroDeCusto.IdEmpresa; }
            set
            {
                if (IdEmpresa == value)
                    return;

                empresa = null;

                centroDeCusto.IdEmpresa = value;
                // Empresa is read after the id is set and the cached field is cleared, so the name
                // belongs to the new company, or is null when the lookup returns nothing.
                centroDeCusto.NomeDaEmpresa = Empresa?.Nome;

                NotifyPropertyChanged(ea.IdEmpresa);
            }
        }

        public string Tipo
        {
            get { return centroDeCusto.Tipo; }
            set
            {
                if (Tipo == value)
                    return;

                centroDeCusto.Tipo = value;

                // Any type other than "Produtivo" wipes the production fields. Switching back to
                // "Produtivo" does not restore them, and valida will then demand them again.
                if (centroDeCusto.Tipo != "Produtivo")
                {
                    centroDeCusto.IdItemDeEstoque = null;
                    centroDeCusto.NomeDoItemDeEstoque = string.Empty;
                    centroDeCusto.Periodo = string.Empty;
                    centroDeCusto.NomeDaUnidadeDeMedida = string.Empty;
                    centroDeCusto.IdUnidadeDeMedidaDoProduto = null;
                    centroDeCusto.AbreviaturaDaUnidadeDeMedidaDoProduto = string.Empty;
                    centroDeCusto.QuantidadeProduzida = null;
                }

                // IsProdutivo is derived from Tipo, so it has to be re-announced whenever Tipo
                // changes.
                notify("IsProdutivo");

                NotifyPropertyChanged(ea.Tipo);
            }
        }

        public decimal? Capacidade
        {
            get { return centroDeCusto.Capacidade; }
            set
            {
                if (Capacidade == value)
                    return;

                centroDeCusto.Capacidade = value;

                NotifyPropertyChanged(ea.Capacidade);
            }
        }

        public int? IdUnidadeDeMedida
        {
            get { return centroDeCusto.IdUnidadeDeMedida; }
            set
            {
                if (IdUnidadeDeMedida == value)
                    return;

                // Same reset-then-lookup order as IdUnidade; the stored name is the unit's
                // abbreviation.
                unidadeDeMedida = null;

                centroDeCusto.IdUnidadeDeMedida = value;
                centroDeCusto.NomeDaUnidadeDeMedida = UnidadeDeMedida?.Abreviatura;

                NotifyPropertyChanged(ea.IdUnidadeDeMedida);
            }
        }

        public int? IdItemDeEstoque
        {
            get { return centroDeCusto.IdItemDeEstoque; }
            set
            {
                if (IdItemDeEstoque == value)
                    return;

                itemDeEstoque = null;

                centroDeCusto.IdItemDeEstoque = value;
                centroDeCusto.NomeDoItemDeEstoque = ItemDeEstoque?.Nome;
                // Reads the field, not the getter; the ItemDeEstoque read on the previous line has
                // already filled it for the new id.
                centroDeCusto.AbreviaturaDaUnidadeDeMedidaDoProduto = itemDeEstoque?.Unidade?.Abreviatura;

                // Both properties are read-only views of the entity, so their changes are raised
                // by hand.
                notify("NomeDoItemDeEstoque");
                notify("AbreviaturaDaUnidadeDeMedidaDoProduto");

                NotifyPropertyChanged(ea.IdItemDeEstoque);
            }
        }
        public string NomeDoItemDeEstoque { get { return centroDeCusto.NomeDoItemDeEstoque; } }

        public string Periodo
        {
            get { return centroDeCusto.Periodo; }
            set
            {
                if (Periodo == value)
                    return;

                centroDeCusto.Periodo = value;

                NotifyPropertyChanged(ea.Periodo);
            }
        }

        public decimal? QuantidadeProduzida
        {
            get { return centroDeCusto.QuantidadeProduzida; }
            set
            {
                if (QuantidadeProduzida == value)
                    return;

                centroDeCusto.QuantidadeProduzida = value;

                NotifyPropertyChanged(ea.QuantidadeProduzida);
            }
        }

        public string AbreviaturaDaUnidadeDeMedidaDoProduto { get { return centroDeCusto.AbreviaturaDaUnidadeDeMedidaDoProduto; } }

        /// <summary>
        /// Fixed at construction; nothing in this class changes it.
        /// </summary>
        public bool IsModoConsulta { get; }
        /// <summary>
        /// Every editability flag below uses the same rule: a field is editable only while Origem
        /// is null and Safra is null or empty.
        /// </summary>
        public bool IsSituacaoHabilitada { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsNomeHabilitado { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsUnidadeDeNegocioHabilitada { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsEmpresaHabilitada { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsUnidadeDeMedidaHabilitada { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsTipoHabilitado { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsItemDeEstoqueHabilitado { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsCapacidadeHabilitada { get { return centroDeCusto.Origem == null && string.IsNullOrEmpty(centroDeCusto.Safra); } }
        public bool IsProdutivo { get { return centroDeCusto.Tipo == "Produtivo"; } }

        /// <summary>
        /// Lazy lookups: the first read queries the cache with the current id and keeps the result.
        /// A null result is not kept, so the next read queries again.
        /// </summary>
        public UnidadeDeNegocioDTO UnidadeDeNegocio { get { return unidadeDeNegocio ?? (unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(centroDeCusto.IdUnidade)); } }
        public EmpresaDTO Empresa { get { return empresa ?? (empresa = Cache.EmpresaCache.Consulta(centroDeCusto.IdEmpresa)); } }
        public UnidadeDeMedidaDTO UnidadeDeMedida { get { return unidadeDeMedida ?? (unidadeDeMedida = Cache.UnidadeDeMedidaCache.Consulta(centroDeCusto.IdUnidadeDeMedida)); } }
        public ItemDeEstoqueDTO ItemDeEstoque { get { return itemDeEstoque ?? (itemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(centroDeCusto.IdItemDeEstoque)); } }

        public List<EmpresaDTO> Empresas { get { return Cache.EmpresaCache.Empresas; } }
        public List<string> Tipos { get { return Constants.Constants.TiposDeCentrosDeCustos.Tipos; } }
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get { return Cache.UnidadeDeMedidaCache.UnidadesAtivas; } }

        public CentroDeCustoViewModel(IView view, CentroDeCusto centroDeCusto, bool isModoConsulta)
        {
            this.view = view;
            this.centroDeCusto = centroDeCusto;

            IsModoConsulta = isModoConsulta;
        }

        /// <summary>
        /// Validation failures arrive as an exception from valida and are shown by showMessage like
        /// server errors. The view is closed only when both validation and the save succeed.
        /// </summary>
        public void Salva()
        {
            try
            {
                view.showWaitCursor();

                valida();

                var centroDeCustoSalvo = ContabilidadeGerencial.SalvaCentroDeCusto(Login.SessionId, centroDeCusto);

                // Copying the server's Id and TimeStamp back lets the caller see the saved
                // identity on its own object.
                centroDeCusto.Id = centroDeCustoSalvo.Id;
                centroDeCusto.TimeStamp = centroDeCustoSalvo.TimeStamp;

                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Gathers every problem into one message, one per line, and throws it as a single
        /// Exception so Salva can display them together.
        /// </summary>
        private void valida()
        {
            var msgErro = new StringBuilder();

            if (string.IsNullOrWhiteSpace(centroDeCusto.Nome))
                msgErro.AppendLine("Nome não informado!");

            // Rewrites '/' to '-' on the entity before the uniqueness check, so the check uses the
            // stored form; for example "A/B" becomes "A-B" even if validation later fails.
            if (!string.IsNullOrEmpty(centroDeCusto.Nome) && centroDeCusto.Nome.Contains('/'))
            {
                var nomeTransformado = centroDeCusto.Nome.Replace('/', '-');
                centroDeCusto.Nome = nomeTransformado;
            }
                

            // If the REST call throws, the default cursor here is skipped, but the finally block
            // in Salva still restores it.
            view.showWaitCursor();

            // The record being edited is excluded by comparing Ids, so keeping its own name is not
            // reported as a duplicate.
            if (RestClient.Get<List<CentroDeCustoDTO>>("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosDeNome", centroDeCusto.Nome).Any(c => c.Id != centroDeCusto.Id))
                msgErro.AppendLine("Nome já utilizado!");

            view.showDefaultCursor();

            // These fields are required only for the "Produtivo" type, the same type whose fields
            // the Tipo setter clears.
            if (centroDeCusto.Tipo == "Produtivo")
            {
                if (!centroDeCusto.IdUnidade.HasValue)
                    msgErro.AppendLine("Unidade de negócio não informada!");

                if (!centroDeCusto.IdItemDeEstoque.HasValue)
                    msgErro.AppendLine("Produto não informado!");

                if (string.IsNullOrWhiteSpace(centroDeCusto.Periodo))
                    msgErro.AppendLine("Período não informado!");

                if (!centroDeCusto.Capacidade.HasValue)
                    msgErro.AppendLine("Capacidade não informada!");

                if (!centroDeCusto.QuantidadeProduzida.HasValue)
                    msgErro.AppendLine("Produção não informada!");

                if (!centroDeCusto.IdUnidadeDeMedida.HasValue)
                    msgErro.AppendLine("Unidade de medida não informada!");
            }

            if (msgErro.Length > 0)
                throw new Exception(msgErro.ToString());
        }
    }
}
