/*
 * A data transfer type with no members of its own.
 */
namespace DataTransfer.DTO
{
    public class AjusteDeCompetenciaDeNFDTO
    {
    }
}
