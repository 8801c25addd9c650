/*
 * Carries the out-of-deadline posting authorisations returned by a filter together with the users
 * they mention, and fills each authorisation's three user names from that list. Until Denormaliza
 * runs, the name properties hold only what was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The authorisations of a filter. The server sends each user once; Denormaliza puts the users' names on the authorisations.</summary>
    public class AutorizacoesDeLancamentoForaDoPrazoDTO
    {
        public List<Autorizacao> Autorizacoes { get; set; } = new List<Autorizacao>();
        public List<UsuarioDTO> Usuarios { get; set; } = new List<UsuarioDTO>();

        public void Denormaliza()
        {
            foreach (var autorizacao in Autorizacoes)
            {
                // A linear search of Usuarios for each name, so the cost grows with authorisations
                // times users; an id missing from Usuarios gives a null name.
                autorizacao.NomeDoUsuario = Usuarios.FirstOrDefault(u => u.Id == autorizacao.IdUsuario)?.Nome;
                autorizacao.NomeDoUsuarioCriador = Usuarios.FirstOrDefault(u => u.Id == autorizacao.IdUsuarioCriador)?.Nome;
                // IdUsuarioCancelador is nullable, and a null id never equals an int Id, so an
                // authorisation that was not cancelled gets a null name here.
                autorizacao.NomeDoUsuarioCancelador = Usuarios.FirstOrDefault(u => u.Id == autorizacao.IdUsuarioCancelador)?.Nome;
            }
        }

        public class Autorizacao
        {
            public int Id { get; set; }
            public string Uid { get; set; }
            public int IdUsuario { get; set; }
            public string NomeDoUsuario { get; set; }
            public int IdUsuarioCriador { get; set; }
            public string NomeDoUsuarioCriador { get; set; }
            public int? IdUsuarioCancelador { get; set; }
            public string NomeDoUsuarioCancelador { get; set; }
            public DateTime DataEHoraDaCriacao { get; set; }
            public DateTime? DataEHoraDoCancelamento { get; set; }
            public string Motivo { get; set; }
            /// <summary>
            /// Initialised to empty periods so the nested dates can be set without a null check.
            /// </summary>
            public PeriodoDTO PeriodoDeReferencia { get; set; } = new PeriodoDTO();
            public PeriodoDTO PeriodoDeVigencia { get; set; } = new PeriodoDTO();
            public byte[] TimeStamp { get; set; }
        }
    }
}
