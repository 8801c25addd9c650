// Stand-in for the ERP application server: a stored authorisation to post entries on or before the close date, with who made and who cancelled it.
using System;
using DataTransfer.DTO;

namespace Stubs
{
    public class AutorizacaoRegistro : AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao
    {
        /// <summary>Whether it lets that user post, on that day, an entry of that date: not cancelled, in force on the day, the date in its reference period.</summary>
        public bool Permite(int idUsuario, DateTime hoje, DateTime data)
        {
            return IdUsuario == idUsuario && !DataEHoraDoCancelamento.HasValue
                   && Dados.Contem(PeriodoDeVigencia, hoje) && Dados.Contem(PeriodoDeReferencia, data);
        }

        /// <summary>A copy as the list sends it: the users' ids, not their names.</summary>
        public AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao ComoItem()
        {
            return new AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao
            {
                Id = Id,
                Uid = Uid,
                IdUsuario = IdUsuario,
                IdUsuarioCriador = IdUsuarioCriador,
                IdUsuarioCancelador = IdUsuarioCancelador,
                DataEHoraDaCriacao = DataEHoraDaCriacao,
                DataEHoraDoCancelamento = DataEHoraDoCancelamento,
                Motivo = Motivo,
                PeriodoDeReferencia = PeriodoDeReferencia.Clone(),
                PeriodoDeVigencia = PeriodoDeVigencia.Clone(),
                TimeStamp = TimeStamp
            };
        }

        public AutorizacaoDeLancamentoForaDoPrazoDTO ComoDTO()
        {
            return new AutorizacaoDeLancamentoForaDoPrazoDTO
            {
                Id = Id,
                Uid = Uid,
                IdUsuario = IdUsuario,
                Motivo = Motivo,
                PeriodoDeReferencia = PeriodoDeReferencia.Clone(),
                PeriodoDeVigencia = PeriodoDeVigencia.Clone(),
                TimeStamp = TimeStamp
            };
        }
    }
}
