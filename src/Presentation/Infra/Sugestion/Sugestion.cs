namespace Presentation.Infra.Sugestion
{
    /// <summary>A suggestion offered under a text box as the user types: the text shown and the record it stands for.</summary>
    public class Sugestion
    {
        public string Descricao { get; set; }
        public object Valor { get; set; }

        public Sugestion(string descricao, object valor)
        {
            Descricao = descricao;
            Valor = valor;
        }
    }
}
