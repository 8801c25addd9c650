/*
 * Collects the parameters for exporting accounting entries into a command object shared with the
 * caller, validates them, posts the command to a REST endpoint and writes the returned entry lines
 * to text files the user picks. Every editable property reads and writes the command directly, so
 * the command always holds the latest input, and three of them also store the value as a user
 * preference. Exporta runs valida before any network call, so nothing is sent while a field is
 * invalid. The response carries two lists of lines, and each one gets its own file only when it is
 * not empty.
 */
using DataTransfer.Command;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using System.IO;
using GRBase.viewModel;
using GRBase.generico;
using ValbeRex.Interfaces;

namespace ValbeRex.ViewModels
{
    public class ExportacaoContabilDominioViewModel : VmBase
    {
        private readonly IExportacaoContabilDominioView view;
        private readonly ExportacaoContabilDominioCommand command;

        public List<EmpresaDTO> Empresas
        {
            get
            {
                // The list is rebuilt from the cache on every read and holds only active
                // companies, ordered by name.
                return Cache.EmpresaCache.Empresas.Where(empresa => empresa.Ativa).OrderBy(empresa => empresa.Nome).ToList();
            }
        }

        public int IdEmpresa
        {
            get { return command.IdEmpresa; }
            set
            {
                // Returning early when the value is unchanged keeps bound controls from receiving
                // a change notification for a value that did not change.
                if (IdEmpresa == value) return;
                command.IdEmpresa = value;
                notify(nameof(IdEmpresa));
            }
        }

        public string DataInicial
        {
            get
            {
                // DateTime.MinValue marks a date that was never set, and it is shown as an empty
                // field instead of a formatted year-one date.
                if (command.DataInicial != DateTime.MinValue) return command.DataInicial.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                // The incoming text is compared with the current formatted date, so typing the
                // same day again does not reparse it or notify. valida later treats a parsed
                // result of MinValue as a missing date.
                if (string.Equals(DataInicial, value, StringComparison.Ordinal)) return;
                command.DataInicial = MyDate.FormatAndParse(value);
                notify(nameof(DataInicial));
            }
        }

        public string DataFinal
        {
            get
            {
                if (command.DataFinal != DateTime.MinValue) return command.DataFinal.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal)) return;
                command.DataFinal = MyDate.FormatAndParse(value);
                notify(nameof(DataFinal));
            }
        }

        public int CodigoDaEmpresa
        {
            get { return command.CodigoDaEmpresa; }
            set
            {
                if (CodigoDaEmpresa == value) return;
                command.CodigoDaEmpresa = value;
                // The code is stored as a preference under a fixed key each time it changes.
                Login.SetPreferencia("ExportacaoContabilDominioCodigoDaEmpresa", value);
                notify(nameof(CodigoDaEmpresa));
            }
        }

        public int CodigoDaFilial
        {
            get { return command.CodigoDaFilial; }
            set
            {
                if (CodigoDaFilial == value) return;
                command.CodigoDaFilial = value;
                Login.SetPreferencia("ExportacaoContabilDominioCodigoDaFilial", value);
                notify(nameof(CodigoDaFilial));
            }
        }

        public string NomeDoUsuario
        {
            get { return command.NomeDoUsuario; }
            set
            {
                if (string.Equals(NomeDoUsuario, value, StringComparison.Ordinal)) return;
                command.NomeDoUsuario = value;
                Login.SetPreferencia("ExportacaoContabilDominioNomeDoUsuario", value);
                notify(nameof(NomeDoUsuario));
            }
        }

        public ExportacaoContabilDominioViewModel(IExportacaoContabilDominioView view, ExportacaoContabilDominioCommand command)
        {
            this.view = view;
            this.command = command;
        }

        public void Exporta()
        {
            // Returns false when the save dialog gives back null, which makes Exporta stop without
            // showing the success message. The existing file is deleted first because
            // File.OpenWrite does not truncate, so shorter new content would otherwise leave old
            // bytes at the end. Lines are written with code page 1252.
            bool geraArquivoDeSaida(IEnumerable<string> lancamentos, string defaultFileName)
            {
                string filename = view.ApresentaSaveDialog(defaultFileName);
                if (filename == null) return false;

                if (File.Exists(filename)) File.Delete(filename);

                FileStream fs = File.OpenWrite(filename);
                StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding(1252));

                foreach (var lancamento in lancamentos)
                {
                    sw.WriteLine(lancamento);
                }
                sw.Flush();
                fs.Flush();
                fs.Close();
                return true;
            }

            try
            {
                valida();

                // The wait cursor covers only the REST call and is restored before any save dialog
                // opens. The finally block restores it again when the call throws.
                view.showWaitCursor();

                ExportacaoContabilDominioDTO dtoPlataforma = RestClient.Post<ExportacaoContabilDominioDTO>("ContabilidadeGerencialAPI/ExportaLancamentosParaPlataformaDominio", command);

                view.showDefaultCursor();

                // Files are offered in a fixed order, double-entry first and then single-entry. If
                // both lists have lines and the user saves the first file but cancels the second,
                // the first file stays on disk, no success message appears and the view stays
                // open.
                if (dtoPlataforma.LancamentosPartidasDobradas.Any())
                {
                    if (geraArquivoDeSaida(dtoPlataforma.LancamentosPartidasDobradas, "PartidasDobradas.txt") == false) return;
                }

                if (dtoPlataforma.LancamentosPartidasSimples.Any())
                {
                    if (geraArquivoDeSaida(dtoPlataforma.LancamentosPartidasSimples, "PartidasSimples.txt") == false) return;
                }

                view.showInfo("Concluído!");
                view.Fecha(true);
            }
            catch (Exception e)
            {
                // Validation failures arrive here as a single exception whose message lists every
                // problem, one per line.
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// All checks run, and their messages are collected before one exception is thrown. This
        /// lets the user see every problem at once.
        /// </summary>
        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            // No DateTime is below MinValue, so this comparison only detects the unset marker.
            if (command.DataInicial.Date <= DateTime.MinValue)
            {
                erros.AppendLine("Data inicial não informada!");
            }
            if (command.DataFinal.Date <= DateTime.MinValue)
            {
                erros.AppendLine("Data final não informada!");
            }

            // An unset final date is MinValue, so a set start date with a missing end produces
            // this message as well as the missing-date one.
            if (command.DataInicial.Date > command.DataFinal.Date)
            {
                erros.AppendLine("Data inicial posterior à data final!");
            }
            // The 365-day limit is checked only when both dates are set.
            if (command.DataInicial.Date> DateTime.MinValue)
            {
                if (command.DataFinal.Date > DateTime.MinValue)
                {
                    if (MyDate.DiferencaEmDias(command.DataInicial, command.DataFinal) > 365) erros.AppendLine("Período superior a 365 dias!");
                }
            }

            // Zero counts as not informed, and anything above 9999999, more than seven digits, is
            // rejected.
            if (command.CodigoDaEmpresa == 0) erros.AppendLine("Código da empresa não informado!");
            if (command.CodigoDaEmpresa > 9999999) erros.AppendLine("Código da empresa inválido!");

            if (command.CodigoDaFilial == 0) erros.AppendLine("Código da filial não informado!");
            if (command.CodigoDaFilial > 9999999) erros.AppendLine("Código da filial inválido!");

            if (string.IsNullOrEmpty(command.NomeDoUsuario)) erros.AppendLine("Nome do usuário não informado!");

            if (erros.Length > 0) throw new Exception(erros.ToString());
        }
    }
}
