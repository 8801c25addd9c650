namespace DataTransfer.DTO
{
    /// <summary>A document template kept on the server by name (the books' opening and closing statements); its text has placeholders in brackets.</summary>
    public class ModeloDeDocumentoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Texto { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
