/*
 * A unit of measure known by its abbreviation, with an active flag.
 */
namespace DataTransfer.DTO
{
    public class UnidadeDeMedidaDTO
    {
        public int Id { get; set; }
        public string Abreviatura { get; set; }
        public bool Ativa { get; set; }
    }
}
