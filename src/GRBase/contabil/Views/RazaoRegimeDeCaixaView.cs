using DataTransfer.DTO;

namespace GRBase.contabil.Views
{
    /// <summary>The ledger of an account on the cash basis: its lines dated by their payment.</summary>
    public class RazaoRegimeDeCaixaView : RazaoContabilView
    {
        public RazaoRegimeDeCaixaView(FiltroDoRazaoRegimeDeCaixaDTO filtro) : base("ContabilidadeGerencialAPI/Razao/RegimeDeCaixa", filtro, filtro.IdContaContabil, "Razão - regime de caixa") { }
    }
}
