/*
 * Checks that ExtendedBindingList keeps items hidden by a search: an item added and a sort done
 * while filtered stay out of view, and clearing the search shows all four items in the sorted
 * order. Sorting again on the same property reverses it.
 */
using System.Linq;
using Domain.entity;
using Infra.Type;
using Xunit;

namespace ValbeRex.Tests
{
    public class ExtendedBindingListTests
    {
        [Fact]
        public void BuscaOrdenaEGuardaOQueAListaNaoExibe()
        {
            var lista = new ExtendedBindingList<CentroDeCusto>();
            lista.Replace(new[] { "Oficina", "Administração", "Lavoura de soja" }.Select((n, i) => new CentroDeCusto { Id = i + 1, Nome = n }));

            lista.Search("SOJA");
            Assert.Equal(new[] { "Lavoura de soja" }, lista.Select(c => c.Nome));
            lista.Add(new CentroDeCusto { Id = 4, Nome = "Armazém" });
            lista.Sort("Nome");
            Assert.Equal(new[] { "Lavoura de soja" }, lista.Select(c => c.Nome));

            lista.Search(string.Empty);
            Assert.Equal(new[] { "Administração", "Armazém", "Lavoura de soja", "Oficina" }, lista.Select(c => c.Nome));
            lista.Sort("Nome");
            Assert.Equal(new[] { "Oficina", "Lavoura de soja", "Armazém", "Administração" }, lista.Select(c => c.Nome));
        }
    }
}
