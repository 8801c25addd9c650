/*
 * Shows one accounting entry and its postings, with an edit path through a delegate that the view
 * supplies. Setting Lancamento raises notifications for the header properties and rebuilds the
 * posting rows. Altera lets the delegate edit a clone, then, on confirmation, reloads the entry
 * from the ContabilidadeGerencial service by Id and copies it into the existing object. The header
 * properties fall back to 0 or null when no entry is set.
 */
using System;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase;
using GRBase.viewModel;
using Presentation.Infra.Collections;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class ConsultaDeLancamentoContabilViewModel : VmBase
    {
        private LancamentoContabilDTO lancamento;
        /// <summary>
        /// Must be set before Altera runs; it receives the entry and a bool (Altera passes false)
        /// and returns true when the edit was confirmed.
        /// </summary>
        private Func<LancamentoContabilDTO, bool, bool> editaLancamento;
        private string titulo;

        public Func<LancamentoContabilDTO, bool, bool> EditaLancamento
        {
            get => editaLancamento;
            set
            {
                if (Equals( editaLancamento, value ))
                    return;
                editaLancamento = value;
                notify( nameof(EditaLancamento) );
            }
        }

        public bool IsAlteracaoPermitida => Login.PodeAcessar( 252 );

        public LancamentoContabilDTO Lancamento
        {
            get => lancamento;
            set
            {
                if (Equals( lancamento, value ))
                    return;
                lancamento = value;
                notify( nameof(Id) );
                notify( nameof(DataReferencia) );
                notify( nameof(NomeDaEmpresa) );
                notify( nameof(NomeDoAnoAgricola) );
                notify( nameof(Valor) );
                notify( nameof(Lancamento) );
                // NotifyAll follows the named notifications, and carregaPartidas rebuilds the rows
                // for the new entry, or leaves them empty when it is null.
                NotifyAll();
                carregaPartidas();
            }
        }

        public string Titulo
        {
            get => titulo;
            set
            {
                if (string.Equals( titulo, value, StringComparison.Ordinal ))
                    return;
                titulo = value;
                notify( nameof(Titulo) );
            }
        }

        public int Id => Lancamento?.Id ?? 0;

        public DateTime? DataReferencia => Lancamento?.DataReferencia;

        public string NomeDaEmpresa => Lancamento?.NomeDaEmpresa;

        public string NomeDoAnoAgricola => Lancamento?.NomeDoAnoAgricola;

        /// <summary>
        /// Id and Valor show 0 when no entry is set.
        /// </summary>
        public decimal Valor => Lancamento?.Valor ?? 0.0M;

        public ExtendedObservableCollection<PartidaVM> Partidas { get; } = new();

        private readonly ViewServices viewServices = new();

        public void Altera()
        {
            try
            {
                // Throwing sends a missing permission through the catch, so the user sees an error
                // message instead of a silent return.
                if (!IsAlteracaoPermitida)
                    throw new Exception( "Sem permissão!" );
                var lc = Lancamento.Clona();
                if (!EditaLancamento( lc, false ))
                    return;
                viewServices.ShowWaitCursor();
                // The edited clone is discarded after confirmation; the entry is re-read from the
                // service by its Id.
                lc = ContabilidadeGerencial.ConsultaLancamentoContabil( Login.SessionId, Lancamento.Id );
                // Copying into the existing object keeps the same reference, so the Lancamento
                // setter never runs; NotifyAll and carregaPartidas refresh the view by hand
                // instead.
                LancamentoContabilDTO.Copia( lc, Lancamento );
                NotifyAll();
                carregaPartidas();
            }
            catch (Exception ex)
            {
                viewServices.ShowError( ex );
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void carregaPartidas()
        {
            // Rows are cleared first, so a null entry leaves the grid empty.
            Partidas.ClearAll();
            if (Lancamento is null)
                return;
            foreach (LancamentoContabilDTO.Partida partida in Lancamento.Partidas)
                Partidas.AddItem( new( partida ) );
        }

        public class PartidaVM : VmBase
        {
            private readonly LancamentoContabilDTO.Partida partida;

            public int Id => partida.Id;

            public string DescricaoDaContaContabil => partida.NomeDaContaContabil;

            public int? CodigoReduzidoDaContaContabil => partida.CodigoReduzidoDaContaContabil;

            public string NomeDaUnidadeOuCentro => partida.NomeDaUnidadeOuCentro;

            /// <summary>
            /// Null without an IdVinculo; with IdVinculo 7 it gives 'Id 7', or 'Id 7 - Número:
            /// A-12' when the contract number is 'A-12'.
            /// </summary>
            public string NumeroDoContratoDeServicos
            {
                get
                {
                    if (!partida.IdVinculo.HasValue)
                        return null;
                    return string.IsNullOrWhiteSpace( partida.NumeroDoContratoDeServicos )
                               ? $"Id {partida.IdVinculo}"
                               : $"Id {partida.IdVinculo} - Número: {partida.NumeroDoContratoDeServicos}";
                }
            }

            public int? IdImovelRural => partida.IdImovelRural;

            public string NomeDoClienteFornecedor => partida.NomeDoClienteFornecedor;

            public decimal? ValorDebito => partida.ValorDebito;

            public decimal? ValorCredito => partida.ValorCredito;

            public bool ExigeCentroDeCustos => partida.ExigeCentroDeCustos;

            public bool ExigeUnidadeDeNegocios => partida.ExigeUnidadeDeNegocios;

            public PartidaVM(LancamentoContabilDTO.Partida partida)
            {
                this.partida = partida;
            }
        }
    }
}
