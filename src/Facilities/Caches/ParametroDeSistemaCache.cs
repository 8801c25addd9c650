using System;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    /// <summary>The system parameters, by name.</summary>
    public class ParametroDeSistemaCache : CacheDeLista<ParametroDeSistemaDTO>
    {
        public ParametroDeSistemaCache() : base(p => p.Id) { }

        public string ValorDeParametro(string nome)
        {
            return Itens.FirstOrDefault(p => p.Nome == nome)?.Valor;
        }

        public DateTime ValorDeParametroAsDateTime(string nome)
        {
            return DateTime.TryParse(ValorDeParametro(nome), CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : DateTime.MinValue;
        }
    }
}
