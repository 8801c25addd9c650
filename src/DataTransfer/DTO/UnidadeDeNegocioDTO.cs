/*
 * A business unit that may sit under a parent unit, with a shallow clone and a copy onto an
 * existing instance.
 */
namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public int? IdUnidadeMae { get; set; }
        public string Nome { get; set; }
        public bool Ativa { get; set; }
        public string NomeDaUnidadeMae { get; set; }
        public byte[] TimeStamp { get; set; }

        public UnidadeDeNegocioDTO Clona()
        {
            return (UnidadeDeNegocioDTO)MemberwiseClone();
        }

        public static void Copia(UnidadeDeNegocioDTO origem, UnidadeDeNegocioDTO destino)
        {
            // Every writable public property is copied by reflection; TimeStamp's array ends up
            // shared by both objects.
            foreach (var propriedade in typeof(UnidadeDeNegocioDTO).GetProperties())
                if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
