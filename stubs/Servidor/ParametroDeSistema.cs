// Stand-in for the ERP application server: a system parameter (VERTICAL, FORMATO_ANO, …).
namespace Stubs
{
    public class ParametroDeSistema
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Valor { get; set; }
    }
}
