/*
 * Stores the names of a grid's hidden columns as one comma-separated user preference per screen
 * and restores the columns' visibility from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    /// <summary>Which columns of each screen's grid the user hid, kept as the user's preference "ColunasOcultas.{screen}".</summary>
    public static class PreferenciasDeColunasCache
    {
        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            var ocultas = (Login.GetPreferencia("ColunasOcultas." + nomeDaTela) ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Every column is set, so any column whose exact Name is not in the list becomes
            // visible.
            foreach (DataGridViewColumn coluna in colunas) coluna.Visible = !ocultas.Contains(coluna.Name);
        }

        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            // When no column is hidden it saves an empty string, which AplicaPreferencias reads
            // back as all columns visible.
            Login.SetPreferencia("ColunasOcultas." + nomeDaTela, string.Join(",", colunas.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Name)));
        }
    }
}
