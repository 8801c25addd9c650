/*
 * Builds a fully expanded tree from the account hierarchy, with each node tagged with its account.
 * Acceptance takes only a selected node whose account Grau equals the grade given at construction.
 * Double-clicking a node calls the base dialog's confirma, and a refused choice shows an
 * information message and returns false.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.Proxy;

namespace GRBase.selecao.Views
{
    /// <summary>Chooses a budget account of the grade allowed in the tree of the budget accounts.</summary>
    public class SelecaoDeContaDoBudgetView : FSelecao
    {
        private readonly int grauPermitido;
        private readonly TreeView arvore = new TreeView { Name = "arvore", HideSelection = false };

        public HierarquiaDeContasDoBudgetDTO.Conta ContaSelecionada { get; private set; }

        public SelecaoDeContaDoBudgetView(HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, int grauPermitido) : base("Selecione a conta do budget", 360, 400)
        {
            this.grauPermitido = grauPermitido;
            Adiciona(arvore);
            adiciona(arvore.Nodes, hierarquiaDeContas.Contas);
            arvore.ExpandAll();
            arvore.NodeMouseDoubleClick += (s, e) => confirma();
        }

        private static void adiciona(TreeNodeCollection nos, IEnumerable<HierarquiaDeContasDoBudgetDTO.Conta> contas)
        {
            // Recurses into each account's children; a null collection at any level adds no nodes
            // instead of throwing.
            foreach (var conta in contas ?? new List<HierarquiaDeContasDoBudgetDTO.Conta>())
            {
                var no = nos.Add(conta.Nome);
                no.Tag = conta;
                adiciona(no.Nodes, conta.Contas);
            }
        }

        protected override bool Aceita()
        {
            ContaSelecionada = arvore.SelectedNode?.Tag as HierarquiaDeContasDoBudgetDTO.Conta;
            // With no node selected, ContaSelecionada is null and the lifted comparison is false,
            // so the message appears.
            if (ContaSelecionada?.Grau == grauPermitido) return true;
            MessageBox.Show(this, $"Selecione uma conta de grau {grauPermitido}!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
