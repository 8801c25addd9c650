/*
 * Carries a currency's id, its name and whether it is active.
 */
namespace DataTransfer.DTO
{
    public class MoedaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativa { get; set; }
    }
}
