/*
 * Carries a record's Id, its TimeStamp bytes and a Uid string.
 */
namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public string Uid { get; set; }
    }
}
