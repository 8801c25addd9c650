// Stand-in for the ERP application server: a stored livestock location (a corral, a pasture) on a productive cost centre, with its capacity.
namespace Stubs
{
    public class LocalDePecuariaRegistro
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdCentroDeCusto { get; set; }
        public decimal? Capacidade { get; set; }

        /// <summary>The unit of the capacity (head: "cab").</summary>
        public int? IdUnidadeDeMedida { get; set; }
    }
}
