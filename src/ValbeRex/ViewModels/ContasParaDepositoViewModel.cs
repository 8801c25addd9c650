/*
 * Holds a bindable list of bank accounts for deposit, one row per account with a selection flag,
 * ids, holder, bank, branch and account number. Only this class can replace the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ValbeRex.ViewModels
{
    public class ContasParaDepositoViewModel : INotifyPropertyChanged
    {
        public Infra.Type.ExtendedBindingList<Conta> Contas { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Construtores  

        public ContasParaDepositoViewModel()
        {           
            // Starts empty, so bindings get a non-null list before any rows arrive.
            Contas = new Infra.Type.ExtendedBindingList<Conta>(new List<Conta>());
        }
        #endregion Construtores

        public class Conta
        {
            public bool Selecionada { get; set; }
            public int Id { get; set; }
            public int IdConta { get; set; }
            public string NomeDoTitular { get; set; }
            public string CodigoENomeDoBanco { get; set; }
            public string CodigoENomeDaAgencia { get; set; }
            public string NumeroDaConta { get; set; }
        }
    }
}
