/*
 * A cost centre's id and name, its farm, unit name and optional crop field.
 */
namespace DataTransfer.DTO
{
    public class CentroDeCustoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdLavoura { get; set; }
        public int IdFazenda { get; set; }
        public string NomeDaUnidade { get; set; }
    }
}
