/*
 * Spells a whole amount in reais by splitting it into millions, thousands and the last three
 * digits. Each group below a thousand is spelled by ateMil, and the groups are then joined.
 */
using System.Collections.Generic;

namespace Infra.Service
{
    /// <summary>Writes an amount in words, in Portuguese capitals, as a value in reais ("DOZE REAIS").</summary>
    public class ConversorParaExtenso
    {
        private static readonly string[] unidades = { "", "UM", "DOIS", "TRÊS", "QUATRO", "CINCO", "SEIS", "SETE", "OITO", "NOVE", "DEZ", "ONZE", "DOZE", "TREZE", "QUATORZE", "QUINZE", "DEZESSEIS", "DEZESSETE", "DEZOITO", "DEZENOVE" };
        private static readonly string[] dezenas = { "", "", "VINTE", "TRINTA", "QUARENTA", "CINQUENTA", "SESSENTA", "SETENTA", "OITENTA", "NOVENTA" };
        private static readonly string[] centenas = { "", "CENTO", "DUZENTOS", "TREZENTOS", "QUATROCENTOS", "QUINHENTOS", "SEISCENTOS", "SETECENTOS", "OITOCENTOS", "NOVECENTOS" };

        public string Converte(int valor)
        {
            if (valor == 0) return "ZERO REAIS";
            var partes = new List<string>();
            var milhoes = valor / 1000000;
            var milhares = valor / 1000 % 1000;
            var resto = valor % 1000;
            if (milhoes > 0) partes.Add(ateMil(milhoes) + (milhoes == 1 ? " MILHÃO" : " MILHÕES"));
            if (milhares > 0) partes.Add(milhares == 1 ? "MIL" : ateMil(milhares) + " MIL");
            if (resto > 0) partes.Add(ateMil(resto));
            // The groups are joined by " E " only when the last group is below 100 or whole
            // hundreds and another group precedes it. For example, 1,100 gives "MIL E CEM REAIS",
            // while 2,345 gives "DOIS MIL TREZENTOS E QUARENTA E CINCO REAIS".
            return string.Join(resto > 0 && (resto < 100 || resto % 100 == 0) && partes.Count > 1 ? " E " : " ", partes) + (valor == 1 ? " REAL" : " REAIS");
        }

        private static string ateMil(int valor)
        {
            // Exactly 100 is CEM; 101 to 199 start with CENTO, so 145 gives "CENTO E QUARENTA E
            // CINCO".
            if (valor == 100) return "CEM";
            var partes = new List<string>();
            if (valor >= 100) partes.Add(centenas[valor / 100]);
            var dezena = valor % 100;
            // Tens from 20 up take the word from dezenas, plus the unit; 10 to 19 have their own
            // words in unidades.
            if (dezena >= 20) partes.Add(dezenas[dezena / 10] + (dezena % 10 > 0 ? " E " + unidades[dezena % 10] : ""));
            else if (dezena > 0) partes.Add(unidades[dezena]);
            return string.Join(" E ", partes);
        }
    }
}
