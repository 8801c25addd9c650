namespace DataTransfer.DTO
{
    public class EmpresaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public string CnpjCpf { get; set; }
        public bool Ativa { get; set; }
    }
}
