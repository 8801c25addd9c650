/*
 * Edits one company record through an EmpresaViewModel that the form creates and hands itself to,
 * so the view model can call back through IEmpresaView, such as EditaEndereco for the address
 * dialog. On Load the form fills the list controls first and binds controls to view-model
 * properties second, because the SelectedItem and SelectedValue bindings are matched against items
 * already in the lists. After that, the form drops the NFS-e tab when the view model says so and
 * hides Save in query mode. Every button, key and grid event forwards to a view-model method,
 * passing the selected grid row index for address actions.
 */
using Facilities.classes;
using GRBase.generico;
using ValbeRex.Interfaces;
using DataTransfer.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ValbeRex.ViewModels;

namespace ValbeRex.Views {
  public partial class EmpresaView : GenericFormModal, IEmpresaView {

    /// <summary>
    /// Single source of state for the form; every binding and handler reads or writes through it.
    /// </summary>
    readonly EmpresaViewModel viewModel;

    /// <summary>
    /// InitializeComponent runs first so that every control exists before the view model receives a
    /// reference to this form.
    /// </summary>
    public EmpresaView(EmpresaDTO empresa, bool isModoConsulta) {
      InitializeComponent();
      viewModel = new EmpresaViewModel(this, empresa, isModoConsulta);
    }

    /// <summary>
    /// Combos given a DataSource use the designer's DisplayMember and ValueMember, so their
    /// SelectedValue resolves to Id or Codigo. The combos filled with Items.AddRange get an array
    /// snapshot, so later changes to those view-model collections do not reach the list.
    /// </summary>
    public override void AtribuiDataSources() {
      cbAtividadePrincipal.DataSource = viewModel.Atividades;
      cbNaturezaTributacaoMunicipal.DataSource = viewModel.NaturezasTributacaoMunicipal;
      cbRegimeTributacao.DataSource = viewModel.RegimesDeTributacaoMunicipal;
      cbMunicipioNFSe.Items.AddRange(viewModel.NomesDosMunicipiosNFSe.ToArray());
      cbRegimeTributario.DataSource = viewModel.RegimesTributarios;

      // Replaces the designer's enderecosBindingSource; with AutoGenerateColumns off, only the
      // three designer columns show, each reading its DataPropertyName from the row items.
      gridEnderecos.DataSource = viewModel.Enderecos;

      cbPossuiIncentivoFiscalMunicipio.Items.AddRange(viewModel.OpcoesPossuiIncentivoFiscalMunicipio.ToArray());
      cbAmbienteNFSe.Items.AddRange(viewModel.AmbientesNFSe.ToArray());
    }

    /// <summary>
    /// OnPropertyChanged bindings push every edit to the view model at once. OnValidation bindings
    /// push only when the control validates, usually on leaving it.
    /// </summary>
    public override void AtribuiDataBindings() {
      //Dados da empresa
      chAtiva.DataBindings.Add("Checked", viewModel, "Ativa", true, DataSourceUpdateMode.OnPropertyChanged);

      tbRazaoSocial.DataBindings.Add("Text", viewModel, "RazaoSocial", true, DataSourceUpdateMode.OnPropertyChanged);
      tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);

      rbFisica.DataBindings.Add("Checked", viewModel, "IsFisica", true, DataSourceUpdateMode.OnPropertyChanged);
      rbJuridica.DataBindings.Add("Checked", viewModel, "IsJuridica", true, DataSourceUpdateMode.OnPropertyChanged);
      // Added without an update mode or formatting; view_PropertyChanged refreshes it by hand when
      // the person type changes.
      lbCnpjCpf.DataBindings.Add("Text", viewModel, "RotuloCnpjCpf");
      // The mask comes from the view model, so the MaskedTextBox accepts whatever format the view
      // model currently exposes.
      tbCnpjCpf.DataBindings.Add("Mask", viewModel, "CnpjCpfMask", true, DataSourceUpdateMode.OnPropertyChanged);
      tbCnpjCpf.DataBindings.Add("Text", viewModel, "CnpjCpf", true, DataSourceUpdateMode.OnPropertyChanged);
      tbCpfProdutorRural.DataBindings.Add("Text", viewModel, "CpfProdutorRural", true, DataSourceUpdateMode.OnValidation);

      cbAtividadePrincipal.DataBindings.Add("SelectedItem", viewModel, "AtividadePrincipal", true, DataSourceUpdateMode.OnPropertyChanged);

      tbTelefone.DataBindings.Add("Text", viewModel, "Telefone", true, DataSourceUpdateMode.OnPropertyChanged);
      tbEmail.DataBindings.Add("Text", viewModel, "Email", true, DataSourceUpdateMode.OnPropertyChanged);

      //Logotipo
      imLogotipo.DataBindings.Add("Image", viewModel, "Logotipo", true, DataSourceUpdateMode.OnPropertyChanged);

      //NFSe
      tbSerieNFSe.DataBindings.Add("Text", viewModel, "SerieNFServicos", true, DataSourceUpdateMode.OnPropertyChanged);
      // ComboBox has no SelectedItemChanged event, so this binding cannot detect user picks on its
      // own; cbMunicipioNFSe_SelectionChangeCommitted writes the value explicitly.
      cbMunicipioNFSe.DataBindings.Add("SelectedItem", viewModel, "MunicipioNFSe", true, DataSourceUpdateMode.OnPropertyChanged);
      cbOptanteSimplesNacional.DataBindings.Add("SelectedItem", viewModel, "OptanteSimplesNacional", true, DataSourceUpdateMode.OnPropertyChanged);

      // SelectedValue is matched through ValueMember Codigo; when the view-model property is set
      // to null, the combo shows no selection.
      cbNaturezaTributacaoMunicipal.DataBindings.Add("SelectedValue", viewModel, "NaturezaTributacaoMunicipal", true, DataSourceUpdateMode.OnPropertyChanged);

      cbRegimeTributacao.DataBindings.Add("SelectedValue", viewModel, "IdRegimeTributacaoMunicipal", true, DataSourceUpdateMode.OnPropertyChanged);
      tbNumeroCertificadoNFSe.DataBindings.Add("Text", viewModel, "NumeroCertificadoNFSe", true, DataSourceUpdateMode.OnPropertyChanged);

      //NFe
      tbNomeCertificadoNFe.DataBindings.Add("Text", viewModel, "NomeCertificadoNFe", true, DataSourceUpdateMode.OnPropertyChanged);
      cbRegimeTributario.DataBindings.Add("SelectedValue", viewModel, "CodigoRegimeTributario", true, DataSourceUpdateMode.OnPropertyChanged);      
      // Bound on Text, so the view model receives the displayed text of the chosen item from
      // OpcoesPossuiIncentivoFiscalMunicipio.
      cbPossuiIncentivoFiscalMunicipio.DataBindings.Add("Text", viewModel, "PossuiIncentivoFiscalMunicipio", true, DataSourceUpdateMode.OnPropertyChanged);
      cbAmbienteNFSe.DataBindings.Add("Text", viewModel, "AmbienteNFSe", true, DataSourceUpdateMode.OnPropertyChanged);
      tbUrlWebServiceNFSe.DataBindings.Add("Text", viewModel, "UrlWebServiceNFSe", true, DataSourceUpdateMode.OnValidation);
      tbUrlWebServiceHomologacaoNFSe.DataBindings.Add("Text", viewModel, "UrlWebServiceHomologacaoNFSe", true, DataSourceUpdateMode.OnValidation);
      tbSenhaWebServiceNFSe.DataBindings.Add("Text", viewModel, "SenhaWebServiceNFSe", true, DataSourceUpdateMode.OnValidation);

      //CTe
      tbNumeroCertificadoCTe.DataBindings.Add("Text", viewModel, "NumeroCertificadoCTe", true, DataSourceUpdateMode.OnPropertyChanged);
      tbRntrc.DataBindings.Add("Text", viewModel, "Rntrc", true, DataSourceUpdateMode.OnValidation);
      tbGGN.DataBindings.Add("Text", viewModel, "NumeroGGN", true, DataSourceUpdateMode.OnValidation);

      //Visibilidade dos campos
      lbCpfProdutorRural.DataBindings.Add("Visible", viewModel, "IsCpfProdutorRuralVisivel");
      tbCpfProdutorRural.DataBindings.Add("Visible", viewModel, "IsCpfProdutorRuralVisivel");

      lbNumeroCertificadoNFSe.DataBindings.Add("Visible", viewModel, "IsNumeroCertificadoNFSeVisivel");
      tbNumeroCertificadoNFSe.DataBindings.Add("Visible", viewModel, "IsNumeroCertificadoNFSeVisivel");
      lbSerieNFSe.DataBindings.Add("Visible", viewModel, "IsSerieNFSeVisivel");
      tbSerieNFSe.DataBindings.Add("Visible", viewModel, "IsSerieNFSeVisivel");

      lbOptanteSimplesNacional.DataBindings.Add("Visible", viewModel, "IsOptanteSimplesNacionalVisivel");
      cbOptanteSimplesNacional.DataBindings.Add("Visible", viewModel, "IsOptanteSimplesNacionalVisivel");

      lbNaturezaTributacaoMunicipal.DataBindings.Add("Visible", viewModel, "IsNaturezaTributacaoMunicipalVisivel");
      panelNaturezaTributacao.DataBindings.Add("Visible", viewModel, "IsNaturezaTributacaoMunicipalVisivel");
      lbRegimeTributacao.DataBindings.Add("Visible", viewModel, "IsRegimeTributacaoVisivel");
      panelRegimeTributacao.DataBindings.Add("Visible", viewModel, "IsRegimeTributacaoVisivel");

      lbAmbienteNFSe.DataBindings.Add("Visible", viewModel, "IsAmbienteNFSeVisivel");
      cbAmbienteNFSe.DataBindings.Add("Visible", viewModel, "IsAmbienteNFSeVisivel");
      lbUrlWebServiceNFSe.DataBindings.Add("Visible", viewModel, "IsUrlWebServiceNFSeVisivel");
      tbUrlWebServiceNFSe.DataBindings.Add("Visible", viewModel, "IsUrlWebServiceNFSeVisivel");
      lbUrlWebServiceHomologacaoNFSe.DataBindings.Add("Visible", viewModel, "IsUrlWebServiceHomologacaoNFSeVisivel");
      tbUrlWebServiceHomologacaoNFSe.DataBindings.Add("Visible", viewModel, "IsUrlWebServiceHomologacaoNFSeVisivel");
      lbSenhaWebServiceNFSe.DataBindings.Add("Visible", viewModel, "IsSenhaWebServiceNFSeVisivel");
      tbSenhaWebServiceNFSe.DataBindings.Add("Visible", viewModel, "IsSenhaWebServiceNFSeVisivel");

      lbPossuiIncentivoFiscalMunicipio.DataBindings.Add("Visible", viewModel, "IsPossuiIncentivoFiscalMunicipioVisivel");
      cbPossuiIncentivoFiscalMunicipio.DataBindings.Add("Visible", viewModel, "IsPossuiIncentivoFiscalMunicipioVisivel");
    }

    /// <summary>
    /// Owned modal dialog; returns true only when it closes with OK, and any other close, including
    /// Cancel, yields false.
    /// </summary>
    public bool EditaEndereco(EmpresaDTO.Endereco endereco) {
      Form form = new FEditaEndereco(endereco);
      form.Owner = this;
      form.ShowDialog();
      return form.DialogResult == DialogResult.OK;
    }

    /// <summary>
    /// Data sources must precede bindings, see the overview; the handler is attached only after the
    /// bindings exist because it reads the lbCnpjCpf binding.
    /// </summary>
    private void view_Load(object sender, EventArgs e) {
      AtribuiDataSources();
      AtribuiDataBindings();

      this.PropertyChanged += view_PropertyChanged;

      // A TabPage cannot be hidden through Visible, so the page is removed from the TabControl
      // instead; its controls were already bound above.
      if (!viewModel.IsNFSeVisivel) {
        tabEmpresa.TabPages.Remove(tabNFSe);
      }

      // Cancel keeps DialogResult.Cancel and remains the CancelButton, so Esc and the relabeled
      // button still close the form.
      if (viewModel.IsModoConsulta) {
        btSalvar.Visible = false;
        btCancelar.Text = "Fechar";
      }
    }

    /// <summary>
    /// Runs on Shown rather than Load because a control cannot take focus before the form is
    /// visible.
    /// </summary>
    private void view_Shown(object sender, EventArgs e) {
      tbRazaoSocial.Focus();
      tbRazaoSocial.SelectAll();
    }

    /// <summary>
    /// Re-reads RotuloCnpjCpf into the label whenever IsFisica or IsJuridica changes, keeping the
    /// caption in step with the selected person type.
    /// </summary>
    private void view_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
      switch (e.PropertyName) {
        case "IsFisica":
        case "IsJuridica":
          lbCnpjCpf.DataBindings["Text"].ReadValue();
          break;
      }
    }

    /// <summary>
    /// Insert, F2 and Delete reuse the button handlers; the grid's own row deletion is disabled, so
    /// Delete goes only through the view model.
    /// </summary>
    private void gridEnderecos_KeyDown(object sender, KeyEventArgs e) {
      switch (e.KeyCode) {
        case Keys.Insert:
          btIncluirEndereco_Click(sender, e);
          break;
        case Keys.F2:
          btAlterarEndereco_Click(sender, e);
          break;
        case Keys.Delete:
          btExcluirEndereco_Click(sender, e);
          break;
      }
    }

    private void gridEnderecos_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      viewModel.AlteraEndereco(DataGridFacilities.SelectedIndex(gridEnderecos));
    }

    private void btSalvar_Click(object sender, EventArgs e) {
      viewModel.Salva();
    }

    private void btIncluirEndereco_Click(object sender, EventArgs e) {
      viewModel.IncluiEndereco();
    }

    private void btAlterarEndereco_Click(object sender, EventArgs e) {
      viewModel.AlteraEndereco(DataGridFacilities.SelectedIndex(gridEnderecos));
    }

    private void btExcluirEndereco_Click(object sender, EventArgs e) {
      viewModel.ExcluiEndereco(DataGridFacilities.SelectedIndex(gridEnderecos));
    }

    /// <summary>
    /// Only images within 130 x 80 are accepted, matching label5. A 200 x 60 image fails because
    /// 200 &gt; 130, and showMessage reports the thrown message. An accepted image reaches
    /// imLogotipo through the Logotipo binding.
    /// </summary>
    private void btSelecionarLogotipo_Click(object sender, EventArgs e) {
      try {
        if (dlgLogotipo.ShowDialog() == DialogResult.OK) {
          Bitmap imagem = new Bitmap(dlgLogotipo.OpenFile());
          if (imagem.PhysicalDimension.Width > 130 || imagem.PhysicalDimension.Height > 80)
            throw new Exception("Imagem maor que 130 x 80 pixels!");
          viewModel.Logotipo = imagem;
        }
      } catch (Exception ex) {
        showMessage(ex);
      }
    }

    private void btRemoverLogotipo_Click(object sender, EventArgs e) {
      // Setting null clears the picture box through the Image binding.
      viewModel.Logotipo = null;
    }

    /// <summary>
    /// Clears the selection in cbNaturezaTributacaoMunicipal through its SelectedValue binding.
    /// </summary>
    private void btRemoverNaturezaTributacao_Click(object sender, EventArgs e) {
      viewModel.NaturezaTributacaoMunicipal = null;
    }

    private void btRemoverRegime_Click(object sender, EventArgs e) {
      viewModel.IdRegimeTributacaoMunicipal = null;
    }
    private void btSelecionarCertificadoNFe_Click(object sender, EventArgs e) {
      viewModel.SelecionaCertificadoNFe();
    }
    private void btDesvincularCertificadoNFe_Click(object sender, EventArgs e) {
      viewModel.DesvinculaCertificadoNFe();
    }
    /// <summary>
    /// SelectionChangeCommitted fires only for a user choice, not for programmatic changes. The
    /// Count check skips the write when no binding has been added yet.
    /// </summary>
    private void cbMunicipioNFSe_SelectionChangeCommitted(object sender, EventArgs e) {
      if(cbMunicipioNFSe.DataBindings.Count > 0) {
        cbMunicipioNFSe.DataBindings["SelectedItem"].WriteValue();
      }      
    }

    /// <summary>
    /// Pushes the chosen Codigo at once instead of waiting for the combo to validate.
    /// </summary>
    private void cbRegimeTributario_SelectionChangeCommitted(object sender, EventArgs e) {
      if (cbRegimeTributario.DataBindings.Count > 0) {
        cbRegimeTributario.DataBindings["SelectedValue"].WriteValue();
      }
    }

    /// <summary>
    /// BeginInvoke queues the Select until focus handling has finished, so the caret lands at
    /// position 0 instead of where the click fell inside the mask.
    /// </summary>
    private void tbCnpjCpf_Enter(object sender, EventArgs e) {
      BeginInvoke(new MethodInvoker(() => tbCnpjCpf.Select(0, 0)));
    }

    private void tbCpfProdutorRural_Enter(object sender, EventArgs e) {
      BeginInvoke(new MethodInvoker(() => tbCpfProdutorRural.Select(0, 0)));
    }
  }
}
