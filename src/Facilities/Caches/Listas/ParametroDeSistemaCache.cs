/*
 * Looks system parameters up by name in a cache keyed by Id and reads their text as bool, int or
 * date. Each typed reader goes through ValorDeParametro, which gives null for an unknown name, and
 * falls back to false, 0 or DateTime.MinValue when the text does not parse.
 */
using System;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using Infra.TypeExtension;

namespace Facilities.Caches.Listas
{
    /// <summary>The system parameters, by name.</summary>
    public class ParametroDeSistemaCache : CacheDeLista<ParametroDeSistemaDTO>
    {
        public ParametroDeSistemaCache() : base(p => p.Id) { }

        public ParametroDeSistemaDTO Consulta(string nome)
        {
            // Linear, case-sensitive search; if names repeat, the first match wins.
            return Itens.FirstOrDefault(p => p.Nome == nome);
        }

        public string ValorDeParametro(string nome)
        {
            return Consulta(nome)?.Valor;
        }

        /// <summary>
        /// Exact comparison with the accented text, so a difference in case or accent gives false.
        /// </summary>
        public bool IsVerticalAgricola { get { return ValorDeParametro("VERTICAL") == "Agrícola"; } }

        public bool ValorDeParametroAsBool(string nome)
        {
            var valor = ValorDeParametro(nome);
            // "S" and "Sim" count as true, as does any text bool.TryParse reads as true, such as
            // "true" or "True"; null or anything else gives false.
            return valor == "S" || valor == "Sim" || bool.TryParse(valor, out var booleano) && booleano;
        }

        public int ValorDeParametroAsInt(string nome)
        {
            return int.TryParse(ValorDeParametro(nome), out var valor) ? valor : 0;
        }

        /// <summary>A date parameter, written dd/MM/yyyy (as the screens save it) or yyyy-MM-dd; DateTime.MinValue when there is none.</summary>
        public DateTime ValorDeParametroAsDateTime(string nome)
        {
            var valor = ValorDeParametro(nome);
            // ParseNull is tried first, and only when it yields null does the invariant-culture
            // parse run.
            return valor.ParseNull() ?? (DateTime.TryParse(valor, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : DateTime.MinValue);
        }
    }
}
