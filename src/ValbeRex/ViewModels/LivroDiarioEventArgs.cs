/*
 * Each name string must equal its view-model property name exactly, because WinForms binding
 * matches change notifications by name. A misspelled name raises no error; the control simply
 * never refreshes.
 */
using System.ComponentModel;

namespace ValbeRex.ViewModels
{
    /// <summary>The PropertyChanged arguments LivroDiarioViewModel raises, made once.</summary>
    public static class LivroDiarioEventArgs
    {
        public static readonly PropertyChangedEventArgs DataInicial = new PropertyChangedEventArgs("DataInicial");
        public static readonly PropertyChangedEventArgs DataFinal = new PropertyChangedEventArgs("DataFinal");
        public static readonly PropertyChangedEventArgs IncluirTermosDeAberturaEEncerramento = new PropertyChangedEventArgs("IncluirTermosDeAberturaEEncerramento");
        public static readonly PropertyChangedEventArgs IsBotoesDoFiltroVisiveis = new PropertyChangedEventArgs("IsBotoesDoFiltroVisiveis");
    }
}
