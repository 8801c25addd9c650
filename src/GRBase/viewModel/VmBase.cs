using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace GRBase.viewModel
{
    public abstract class VmBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Names of the view model's properties: <c>ea.Nome</c> is "Nome".</summary>
        protected static readonly dynamic ea = new NomesDePropriedades();

        protected void notify([CallerMemberName] string propertyName = null)
        {
            notify(new PropertyChangedEventArgs(propertyName));
        }

        protected void notify(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }

        /// <summary>Every property may have changed.</summary>
        protected void NotifyAll()
        {
            notify(string.Empty);
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            notify(propertyName);
        }

        protected void Notify(string propertyName)
        {
            notify(propertyName);
        }

        /// <summary>Raises PropertyChanged for the property the expression reads (<c>() => this.Ano</c>).</summary>
        protected void NotifyOfPropertyChange<T>(Expression<Func<T>> propriedade)
        {
            notify(((MemberExpression)propriedade.Body).Member.Name);
        }

        private class NomesDePropriedades : DynamicObject
        {
            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                result = binder.Name;
                return true;
            }
        }
    }
}
