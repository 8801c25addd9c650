/*
 * Carries a crop year with its years, formatted text, dates, active flag and row version, and
 * offers a shallow clone and a property-by-property copy.
 */
using System;

namespace DataTransfer.DTO
{
    public class AnoAgricolaDTO
    {
        public int Id { get; set; }
        public int AnoInicial { get; set; }
        public int AnoFinal { get; set; }
        public string AnoFormatado { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool Ativo { get; set; }
        public byte[] TimeStamp { get; set; }

        public AnoAgricolaDTO Clona()
        {
            // Shallow: the clone shares the same TimeStamp array.
            return (AnoAgricolaDTO)MemberwiseClone();
        }

        public static void Copia(AnoAgricolaDTO origem, AnoAgricolaDTO destino)
        {
            // Reflection copies every writable public property, TimeStamp by reference, so a new
            // property is copied without editing this loop.
            foreach (var propriedade in typeof(AnoAgricolaDTO).GetProperties())
                if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
