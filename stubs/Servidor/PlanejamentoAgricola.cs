// Stand-in for the ERP application server: the service methods of PlanejamentoAgricola (POST PlanejamentoAgricola/{Metodo}).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class PlanejamentoAgricola
    {
        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("PlanejamentoAgricola/ListaFazendasAtivas", ListaFazendasAtivas);
            Servidor.Post("PlanejamentoAgricola/ListaCulturasDoAnoAgricola", ListaCulturasDoAnoAgricola);
            Servidor.Post("PlanejamentoAgricola/ConsultaArvoresDeLavouras", ConsultaArvoresDeLavouras);
        }

        /// <summary>The active farms, by name.</summary>
        private static object ListaFazendasAtivas(Pedido pedido)
        {
            return Dados.Fazendas.Where(f => f.Ativa).OrderBy(f => f.Nome).Select(f => f.ComoProxy()).ToList();
        }

        /// <summary>The crops with crop fields in the crop year (the argument), by name.</summary>
        private static object ListaCulturasDoAnoAgricola(Pedido pedido)
        {
            var idAno = pedido.Argumento<int>(0);
            return Dados.Culturas.Where(c => Dados.Lavouras.Any(l => l.IdCultura == c.Id && l.IdAnoAgricola == idAno))
                                 .OrderBy(c => c.Nome).Select(c => c.ComoDTO()).ToList();
        }

        /// <summary>
        /// The crop fields of the crop year (the argument) as two trees to tick: [0] farm → crop → field, [1] crop → farm → field; by name, the
        /// fields by plot code. A field's leaf: its id, "T-01 - Olimpo IPRO (150 ha)", its plot's area as Data; a branch's Data its fields' area.
        /// </summary>
        private static object ConsultaArvoresDeLavouras(Pedido pedido)
        {
            var idAno = pedido.Argumento<int>(0);
            var lavouras = (from l in Dados.Lavouras
                            where l.IdAnoAgricola == idAno
                            let talhao = CustosAgricolas.Talhao(l)
                            where talhao != null
                            select new Lavoura
                            {
                                Registro = l,
                                Talhao = talhao,
                                Fazenda = Dados.Fazendas.FirstOrDefault(f => f.Id == talhao.IdFazenda),
                                Cultura = Dados.Culturas.FirstOrDefault(c => c.Id == l.IdCultura)
                            })
                .Where(l => l.Fazenda != null && l.Cultura != null).ToList();

            return new[]
            {
                Arvore("Lavouras por fazenda", lavouras, l => l.Fazenda.Id, l => l.Fazenda.Nome, l => l.Cultura.Id, l => l.Cultura.Nome),
                Arvore("Lavouras por cultura", lavouras, l => l.Cultura.Id, l => l.Cultura.Nome, l => l.Fazenda.Id, l => l.Fazenda.Nome)
            };
        }

        /// <summary>A crop field with its plot, farm and crop.</summary>
        private class Lavoura
        {
            public LavouraRegistro Registro { get; set; }
            public TalhaoDTO Talhao { get; set; }
            public FazendaRegistro Fazenda { get; set; }
            public CulturaRegistro Cultura { get; set; }
        }

        /// <summary>Root → a branch per first key → a branch per second key → a leaf per field.</summary>
        private static Tree Arvore(string nome, List<Lavoura> lavouras, Func<Lavoura, int> id1, Func<Lavoura, string> nome1, Func<Lavoura, int> id2, Func<Lavoura, string> nome2)
        {
            Func<int, string, IEnumerable<Tree.Node>, Tree.Node> ramo = (id, texto, nos) =>
            {
                var no = new Tree.Node { Id = id, Text = texto, Nodes = nos.ToList() };
                no.Data = no.Nodes.Sum(n => n.Data);
                return no;
            };
            return new Tree
            {
                RootNode = ramo(0, nome, lavouras.GroupBy(id1).OrderBy(g => nome1(g.First())).Select(g1 =>
                    ramo(g1.Key, nome1(g1.First()), g1.GroupBy(id2).OrderBy(g => nome2(g.First())).Select(g2 =>
                        ramo(g2.Key, nome2(g2.First()), g2.OrderBy(l => l.Talhao.Codigo, StringComparer.Ordinal).Select(l => new Tree.Node
                        {
                            Id = l.Registro.Id,
                            Text = l.Talhao.Codigo + " - " + l.Registro.NomeDaVariedade + " (" + l.Talhao.Area.ToString("#,##0.##", portugues) + " ha)",
                            Data = l.Talhao.Area
                        }))))))
            };
        }
    }
}
