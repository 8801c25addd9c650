/*
 * Base for view models that raise PropertyChanged and report validation errors per property. Every
 * notification method, whatever its name, ends in one notify(PropertyChangedEventArgs), which does
 * nothing when no handler is attached; several default to the caller's member name. Errors live in
 * a dictionary of message lists that derived classes fill through AddError and then announce with
 * RaiseErrorsChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace GRBase.viewModel
{
    public abstract class VmBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>The validation messages of each property.</summary>
        protected readonly Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        /// <summary>
        /// True once any property has at least one message; a key holding an empty list does not
        /// count.
        /// </summary>
        public bool HasErrors { get { return errors.Any(e => e.Value.Any()); } }

        public IEnumerable GetErrors(string propertyName)
        {
            // A null or unknown name yields an empty sequence, never null.
            return propertyName != null && errors.TryGetValue(propertyName, out var mensagens) ? mensagens : Enumerable.Empty<string>();
        }

        protected void AddError(string propertyName, string mensagem)
        {
            // Creates the list on the first message and raises no ErrorsChanged, so announce the
            // change with RaiseErrorsChanged.
            if (!errors.ContainsKey(propertyName)) errors[propertyName] = new List<string>();
            errors[propertyName].Add(mensagem);
        }

        protected void RemoveErrors(string propertyName)
        {
            // Raises ErrorsChanged only when the property had an entry to remove.
            if (errors.Remove(propertyName)) RaiseErrorsChanged(propertyName);
        }

        protected void RaiseErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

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

        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            notify(args);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            notify(propertyName);
        }

        /// <summary>Every property may have changed.</summary>
        public void NotifyAll()
        {
            notify(string.Empty);
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            notify(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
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
            // Takes the member name from the lambda body; a body that is not a member access, such
            // as a method call, throws InvalidCastException.
            notify(((MemberExpression)propriedade.Body).Member.Name);
        }

        /// <summary>Sets the field to the value and, when it changed, raises PropertyChanged for the property and runs what follows the change.</summary>
        protected void mySetValue<T>(ref T campo, T valor, Action depois, [CallerMemberName] string propriedade = null)
        {
            // Values equal under the type's default comparer leave the field untouched and raise
            // nothing, so depois runs only on a real change, after PropertyChanged.
            if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
            campo = valor;
            notify(propriedade);
            depois?.Invoke();
        }

        protected void __notify<T>(Expression<Func<T>> propriedade)
        {
            NotifyOfPropertyChange(propriedade);
        }

        private class NomesDePropriedades : DynamicObject
        {
            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                // Any member name succeeds and is returned as text, with no check that such a
                // property exists, so a misspelled name passes unnoticed.
                result = binder.Name;
                return true;
            }
        }
    }
}
