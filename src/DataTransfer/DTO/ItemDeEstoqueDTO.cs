/*
 * Carries a stock item's id, name, group id, unit of measure and whether it is active.
 */
namespace DataTransfer.DTO
{
    public class ItemDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdGrupo { get; set; }
        public UnidadeDeMedidaDTO Unidade { get; set; }
        public bool Ativo { get; set; }
    }
}
