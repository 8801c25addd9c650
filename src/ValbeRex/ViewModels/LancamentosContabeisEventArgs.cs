using System.ComponentModel;

namespace ValbeRex.ViewModels
{
    /// <summary>The PropertyChanged arguments LancamentosContabeisViewModel raises, made once.</summary>
    public static class LancamentosContabeisEventArgs
    {
        public static readonly PropertyChangedEventArgs TextoBusca = new PropertyChangedEventArgs("TextoBusca");
    }
}
