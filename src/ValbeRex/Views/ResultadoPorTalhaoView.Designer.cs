namespace ValbeRex.Views
{
    partial class ResultadoPorTalhaoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultadoPorTalhaoView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miDefinirPreferencias = new System.Windows.Forms.ToolStripMenuItem();
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.panelAnoAgricola = new System.Windows.Forms.FlowLayoutPanel();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.btRemoverAnoAgricola = new System.Windows.Forms.PictureBox();
            this.panelCultura = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCultura = new System.Windows.Forms.Label();
            this.btRemoverCultura = new System.Windows.Forms.PictureBox();
            this.panelFazendas = new System.Windows.Forms.FlowLayoutPanel();
            this.lbFazendas = new System.Windows.Forms.Label();
            this.btRemoverFazendas = new System.Windows.Forms.PictureBox();
            this.panelTalhoes = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTalhoes = new System.Windows.Forms.Label();
            this.btRemoverTalhoes = new System.Windows.Forms.PictureBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAnoAgricola = new System.Windows.Forms.ToolStripMenuItem();
            this.miCultura = new System.Windows.Forms.ToolStripMenuItem();
            this.miFazendas = new System.Windows.Forms.ToolStripMenuItem();
            this.miTalhoes = new System.Windows.Forms.ToolStripMenuItem();
            this.NomeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoReduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor00DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor01DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor02DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor03DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor04DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor05DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor06DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor07DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor08DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor09DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor21DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor22DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor23DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor24DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor25DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor26DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor27DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor28DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor29DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor30DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor31DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor32DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor33DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor34DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor35DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor36DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor37DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor38DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor39DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor40DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor41DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor42DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor43DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor44DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor45DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor46DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor47DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor48DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor49DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor50DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor51DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor52DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor53DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor54DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor55DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor56DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor57DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor58DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor59DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor60DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor61DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor62DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor63DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor64DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor65DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor66DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor67DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor68DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor69DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor70DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor71DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor72DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor73DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor74DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor75DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor76DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor77DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor78DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor79DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor80DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor81DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor82DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor83DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor84DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor85DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor86DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor87DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor88DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor89DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor90DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor91DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor92DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor93DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor94DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor95DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor96DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor97DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor98DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor99DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor100DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor101DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor102DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor103DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor104DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor105DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor106DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor107DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor108DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor109DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor110DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor111DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor112DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor113DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor114DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor115DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor116DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor117DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor118DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor119DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor120DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor121DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor122DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor123DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor124DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor125DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor126DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor127DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor128DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor129DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor130DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor131DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor132DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor133DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor134DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor135DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor136DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor137DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor138DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor139DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor140DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor141DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor142DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor143DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor144DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor145DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor146DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor147DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor148DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.valor149DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Sumario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelAnoAgricola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnoAgricola)).BeginInit();
            this.panelCultura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCultura)).BeginInit();
            this.panelFazendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverFazendas)).BeginInit();
            this.panelTalhoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverTalhoes)).BeginInit();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "search_16.png");
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(675, 15);
            this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(261, 21);
            this.tbLocalizar.TabIndex = 1;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeConta,
            this.CodigoReduzido,
            this.valor00DataGridViewTextBoxColumn,
            this.valor01DataGridViewTextBoxColumn,
            this.valor02DataGridViewTextBoxColumn,
            this.valor03DataGridViewTextBoxColumn,
            this.valor04DataGridViewTextBoxColumn,
            this.valor05DataGridViewTextBoxColumn,
            this.valor06DataGridViewTextBoxColumn,
            this.valor07DataGridViewTextBoxColumn,
            this.valor08DataGridViewTextBoxColumn,
            this.valor09DataGridViewTextBoxColumn,
            this.valor10DataGridViewTextBoxColumn,
            this.valor11DataGridViewTextBoxColumn,
            this.valor12DataGridViewTextBoxColumn,
            this.valor13DataGridViewTextBoxColumn,
            this.valor14DataGridViewTextBoxColumn,
            this.valor15DataGridViewTextBoxColumn,
            this.valor16DataGridViewTextBoxColumn,
            this.valor17DataGridViewTextBoxColumn,
            this.valor18DataGridViewTextBoxColumn,
            this.valor19DataGridViewTextBoxColumn,
            this.valor20DataGridViewTextBoxColumn,
            this.valor21DataGridViewTextBoxColumn,
            this.valor22DataGridViewTextBoxColumn,
            this.valor23DataGridViewTextBoxColumn,
            this.valor24DataGridViewTextBoxColumn,
            this.valor25DataGridViewTextBoxColumn,
            this.valor26DataGridViewTextBoxColumn,
            this.valor27DataGridViewTextBoxColumn,
            this.valor28DataGridViewTextBoxColumn,
            this.valor29DataGridViewTextBoxColumn,
            this.valor30DataGridViewTextBoxColumn,
            this.valor31DataGridViewTextBoxColumn,
            this.valor32DataGridViewTextBoxColumn,
            this.valor33DataGridViewTextBoxColumn,
            this.valor34DataGridViewTextBoxColumn,
            this.valor35DataGridViewTextBoxColumn,
            this.valor36DataGridViewTextBoxColumn,
            this.valor37DataGridViewTextBoxColumn,
            this.valor38DataGridViewTextBoxColumn,
            this.valor39DataGridViewTextBoxColumn,
            this.valor40DataGridViewTextBoxColumn,
            this.valor41DataGridViewTextBoxColumn,
            this.valor42DataGridViewTextBoxColumn,
            this.valor43DataGridViewTextBoxColumn,
            this.valor44DataGridViewTextBoxColumn,
            this.valor45DataGridViewTextBoxColumn,
            this.valor46DataGridViewTextBoxColumn,
            this.valor47DataGridViewTextBoxColumn,
            this.valor48DataGridViewTextBoxColumn,
            this.valor49DataGridViewTextBoxColumn,
            this.valor50DataGridViewTextBoxColumn,
            this.valor51DataGridViewTextBoxColumn,
            this.valor52DataGridViewTextBoxColumn,
            this.valor53DataGridViewTextBoxColumn,
            this.valor54DataGridViewTextBoxColumn,
            this.valor55DataGridViewTextBoxColumn,
            this.valor56DataGridViewTextBoxColumn,
            this.valor57DataGridViewTextBoxColumn,
            this.valor58DataGridViewTextBoxColumn,
            this.valor59DataGridViewTextBoxColumn,
            this.valor60DataGridViewTextBoxColumn,
            this.valor61DataGridViewTextBoxColumn,
            this.valor62DataGridViewTextBoxColumn,
            this.valor63DataGridViewTextBoxColumn,
            this.valor64DataGridViewTextBoxColumn,
            this.valor65DataGridViewTextBoxColumn,
            this.valor66DataGridViewTextBoxColumn,
            this.valor67DataGridViewTextBoxColumn,
            this.valor68DataGridViewTextBoxColumn,
            this.valor69DataGridViewTextBoxColumn,
            this.valor70DataGridViewTextBoxColumn,
            this.valor71DataGridViewTextBoxColumn,
            this.valor72DataGridViewTextBoxColumn,
            this.valor73DataGridViewTextBoxColumn,
            this.valor74DataGridViewTextBoxColumn,
            this.valor75DataGridViewTextBoxColumn,
            this.valor76DataGridViewTextBoxColumn,
            this.valor77DataGridViewTextBoxColumn,
            this.valor78DataGridViewTextBoxColumn,
            this.valor79DataGridViewTextBoxColumn,
            this.valor80DataGridViewTextBoxColumn,
            this.valor81DataGridViewTextBoxColumn,
            this.valor82DataGridViewTextBoxColumn,
            this.valor83DataGridViewTextBoxColumn,
            this.valor84DataGridViewTextBoxColumn,
            this.valor85DataGridViewTextBoxColumn,
            this.valor86DataGridViewTextBoxColumn,
            this.valor87DataGridViewTextBoxColumn,
            this.valor88DataGridViewTextBoxColumn,
            this.valor89DataGridViewTextBoxColumn,
            this.valor90DataGridViewTextBoxColumn,
            this.valor91DataGridViewTextBoxColumn,
            this.valor92DataGridViewTextBoxColumn,
            this.valor93DataGridViewTextBoxColumn,
            this.valor94DataGridViewTextBoxColumn,
            this.valor95DataGridViewTextBoxColumn,
            this.valor96DataGridViewTextBoxColumn,
            this.valor97DataGridViewTextBoxColumn,
            this.valor98DataGridViewTextBoxColumn,
            this.valor99DataGridViewTextBoxColumn,
            this.valor100DataGridViewTextBoxColumn,
            this.valor101DataGridViewTextBoxColumn,
            this.valor102DataGridViewTextBoxColumn,
            this.valor103DataGridViewTextBoxColumn,
            this.valor104DataGridViewTextBoxColumn,
            this.valor105DataGridViewTextBoxColumn,
            this.valor106DataGridViewTextBoxColumn,
            this.valor107DataGridViewTextBoxColumn,
            this.valor108DataGridViewTextBoxColumn,
            this.valor109DataGridViewTextBoxColumn,
            this.valor110DataGridViewTextBoxColumn,
            this.valor111DataGridViewTextBoxColumn,
            this.valor112DataGridViewTextBoxColumn,
            this.valor113DataGridViewTextBoxColumn,
            this.valor114DataGridViewTextBoxColumn,
            this.valor115DataGridViewTextBoxColumn,
            this.valor116DataGridViewTextBoxColumn,
            this.valor117DataGridViewTextBoxColumn,
            this.valor118DataGridViewTextBoxColumn,
            this.valor119DataGridViewTextBoxColumn,
            this.valor120DataGridViewTextBoxColumn,
            this.valor121DataGridViewTextBoxColumn,
            this.valor122DataGridViewTextBoxColumn,
            this.valor123DataGridViewTextBoxColumn,
            this.valor124DataGridViewTextBoxColumn,
            this.valor125DataGridViewTextBoxColumn,
            this.valor126DataGridViewTextBoxColumn,
            this.valor127DataGridViewTextBoxColumn,
            this.valor128DataGridViewTextBoxColumn,
            this.valor129DataGridViewTextBoxColumn,
            this.valor130DataGridViewTextBoxColumn,
            this.valor131DataGridViewTextBoxColumn,
            this.valor132DataGridViewTextBoxColumn,
            this.valor133DataGridViewTextBoxColumn,
            this.valor134DataGridViewTextBoxColumn,
            this.valor135DataGridViewTextBoxColumn,
            this.valor136DataGridViewTextBoxColumn,
            this.valor137DataGridViewTextBoxColumn,
            this.valor138DataGridViewTextBoxColumn,
            this.valor139DataGridViewTextBoxColumn,
            this.valor140DataGridViewTextBoxColumn,
            this.valor141DataGridViewTextBoxColumn,
            this.valor142DataGridViewTextBoxColumn,
            this.valor143DataGridViewTextBoxColumn,
            this.valor144DataGridViewTextBoxColumn,
            this.valor145DataGridViewTextBoxColumn,
            this.valor146DataGridViewTextBoxColumn,
            this.valor147DataGridViewTextBoxColumn,
            this.valor148DataGridViewTextBoxColumn,
            this.valor149DataGridViewTextBoxColumn,
            this.Sumario});
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 37);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(932, 336);
            this.grid.TabIndex = 1;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.ResultadoPorTalhaoViewModel.ItemVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.Margin = new System.Windows.Forms.Padding(3);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 38);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(938, 50);
            this.tsDireitaSuperior.TabIndex = 0;
            // 
            // btAtualizar
            // 
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(57, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = ((System.Drawing.Image)(resources.GetObject("btExportar.Image")));
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaExcel.Image")));
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaPdf.Image")));
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSelecionarColunas,
            this.toolStripMenuItem1,
            this.miDefinirPreferencias});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = ((System.Drawing.Image)(resources.GetObject("btMaisAcoes.Image")));
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::ValbeRex.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(184, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // miDefinirPreferencias
            // 
            this.miDefinirPreferencias.Image = global::ValbeRex.Properties.Resources.preferencias;
            this.miDefinirPreferencias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDefinirPreferencias.Name = "miDefinirPreferencias";
            this.miDefinirPreferencias.Size = new System.Drawing.Size(184, 22);
            this.miDefinirPreferencias.Text = "Definir preferências...";
            this.miDefinirPreferencias.Click += new System.EventHandler(this.miDefinirPreferencias_Click);
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Arquivos XML (.xml)|*.XML";
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(938, 362);
            this.layoutPanel.TabIndex = 9;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.panelAnoAgricola);
            this.panelFiltros.Controls.Add(this.panelCultura);
            this.panelFiltros.Controls.Add(this.panelFazendas);
            this.panelFiltros.Controls.Add(this.panelTalhoes);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(938, 34);
            this.panelFiltros.TabIndex = 6;
            // 
            // panelAnoAgricola
            // 
            this.panelAnoAgricola.AutoSize = true;
            this.panelAnoAgricola.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAnoAgricola.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelAnoAgricola.Controls.Add(this.lbAnoAgricola);
            this.panelAnoAgricola.Controls.Add(this.btRemoverAnoAgricola);
            this.panelAnoAgricola.ForeColor = System.Drawing.Color.White;
            this.panelAnoAgricola.Location = new System.Drawing.Point(3, 5);
            this.panelAnoAgricola.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelAnoAgricola.MinimumSize = new System.Drawing.Size(0, 24);
            this.panelAnoAgricola.Name = "panelAnoAgricola";
            this.panelAnoAgricola.Padding = new System.Windows.Forms.Padding(2);
            this.panelAnoAgricola.Size = new System.Drawing.Size(95, 24);
            this.panelAnoAgricola.TabIndex = 6;
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(5, 5);
            this.lbAnoAgricola.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbAnoAgricola.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(67, 13);
            this.lbAnoAgricola.TabIndex = 7;
            this.lbAnoAgricola.Text = "Ano Agrícola";
            this.lbAnoAgricola.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnoAgricola.Click += new System.EventHandler(this.lbAnoAgricola_Click);
            // 
            // btRemoverAnoAgricola
            // 
            this.btRemoverAnoAgricola.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverAnoAgricola.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverAnoAgricola.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverAnoAgricola.Enabled = false;
            this.btRemoverAnoAgricola.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverAnoAgricola.Location = new System.Drawing.Point(76, 5);
            this.btRemoverAnoAgricola.Name = "btRemoverAnoAgricola";
            this.btRemoverAnoAgricola.Size = new System.Drawing.Size(14, 14);
            this.btRemoverAnoAgricola.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverAnoAgricola.TabIndex = 8;
            this.btRemoverAnoAgricola.TabStop = false;
            // 
            // panelCultura
            // 
            this.panelCultura.AutoSize = true;
            this.panelCultura.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCultura.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelCultura.Controls.Add(this.lbCultura);
            this.panelCultura.Controls.Add(this.btRemoverCultura);
            this.panelCultura.ForeColor = System.Drawing.Color.Black;
            this.panelCultura.Location = new System.Drawing.Point(104, 5);
            this.panelCultura.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCultura.Name = "panelCultura";
            this.panelCultura.Padding = new System.Windows.Forms.Padding(2);
            this.panelCultura.Size = new System.Drawing.Size(70, 24);
            this.panelCultura.TabIndex = 7;
            // 
            // lbCultura
            // 
            this.lbCultura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCultura.AutoSize = true;
            this.lbCultura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCultura.ForeColor = System.Drawing.Color.Black;
            this.lbCultura.Location = new System.Drawing.Point(5, 5);
            this.lbCultura.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbCultura.Name = "lbCultura";
            this.lbCultura.Size = new System.Drawing.Size(42, 13);
            this.lbCultura.TabIndex = 0;
            this.lbCultura.Text = "Cultura";
            this.lbCultura.Click += new System.EventHandler(this.lbCultura_Click);
            // 
            // btRemoverCultura
            // 
            this.btRemoverCultura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverCultura.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverCultura.BackgroundImage = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverCultura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoverCultura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverCultura.Enabled = false;
            this.btRemoverCultura.Location = new System.Drawing.Point(51, 5);
            this.btRemoverCultura.Name = "btRemoverCultura";
            this.btRemoverCultura.Size = new System.Drawing.Size(14, 14);
            this.btRemoverCultura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverCultura.TabIndex = 9;
            this.btRemoverCultura.TabStop = false;
            // 
            // panelFazendas
            // 
            this.panelFazendas.AutoSize = true;
            this.panelFazendas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFazendas.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelFazendas.Controls.Add(this.lbFazendas);
            this.panelFazendas.Controls.Add(this.btRemoverFazendas);
            this.panelFazendas.ForeColor = System.Drawing.Color.White;
            this.panelFazendas.Location = new System.Drawing.Point(180, 5);
            this.panelFazendas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelFazendas.Name = "panelFazendas";
            this.panelFazendas.Padding = new System.Windows.Forms.Padding(2);
            this.panelFazendas.Size = new System.Drawing.Size(81, 24);
            this.panelFazendas.TabIndex = 5;
            // 
            // lbFazendas
            // 
            this.lbFazendas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFazendas.AutoSize = true;
            this.lbFazendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFazendas.ForeColor = System.Drawing.Color.Black;
            this.lbFazendas.Location = new System.Drawing.Point(5, 5);
            this.lbFazendas.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbFazendas.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbFazendas.Name = "lbFazendas";
            this.lbFazendas.Size = new System.Drawing.Size(53, 13);
            this.lbFazendas.TabIndex = 0;
            this.lbFazendas.Text = "Fazendas";
            this.lbFazendas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFazendas.Click += new System.EventHandler(this.lbFazendas_Click);
            // 
            // btRemoverFazendas
            // 
            this.btRemoverFazendas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverFazendas.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverFazendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverFazendas.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverFazendas.Location = new System.Drawing.Point(62, 5);
            this.btRemoverFazendas.Name = "btRemoverFazendas";
            this.btRemoverFazendas.Size = new System.Drawing.Size(14, 14);
            this.btRemoverFazendas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverFazendas.TabIndex = 7;
            this.btRemoverFazendas.TabStop = false;
            this.btRemoverFazendas.Click += new System.EventHandler(this.btRemoverFazendas_Click);
            // 
            // panelTalhoes
            // 
            this.panelTalhoes.AutoSize = true;
            this.panelTalhoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTalhoes.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelTalhoes.Controls.Add(this.lbTalhoes);
            this.panelTalhoes.Controls.Add(this.btRemoverTalhoes);
            this.panelTalhoes.ForeColor = System.Drawing.Color.White;
            this.panelTalhoes.Location = new System.Drawing.Point(267, 5);
            this.panelTalhoes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTalhoes.Name = "panelTalhoes";
            this.panelTalhoes.Padding = new System.Windows.Forms.Padding(2);
            this.panelTalhoes.Size = new System.Drawing.Size(72, 24);
            this.panelTalhoes.TabIndex = 8;
            // 
            // lbTalhoes
            // 
            this.lbTalhoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTalhoes.AutoSize = true;
            this.lbTalhoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTalhoes.ForeColor = System.Drawing.Color.Black;
            this.lbTalhoes.Location = new System.Drawing.Point(5, 5);
            this.lbTalhoes.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbTalhoes.Name = "lbTalhoes";
            this.lbTalhoes.Size = new System.Drawing.Size(44, 13);
            this.lbTalhoes.TabIndex = 0;
            this.lbTalhoes.Text = "Talhões";
            this.lbTalhoes.Click += new System.EventHandler(this.lbTalhoes_Click);
            // 
            // btRemoverTalhoes
            // 
            this.btRemoverTalhoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverTalhoes.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverTalhoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverTalhoes.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverTalhoes.Image")));
            this.btRemoverTalhoes.Location = new System.Drawing.Point(53, 5);
            this.btRemoverTalhoes.Name = "btRemoverTalhoes";
            this.btRemoverTalhoes.Size = new System.Drawing.Size(14, 14);
            this.btRemoverTalhoes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverTalhoes.TabIndex = 9;
            this.btRemoverTalhoes.TabStop = false;
            this.btRemoverTalhoes.Click += new System.EventHandler(this.btRemoverTalhoes_Click);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::ValbeRex.Properties.Resources.filtro;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(345, 6);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.toolTip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(370, 2);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(117, 29);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(49, 23);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(54, 3);
            this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(60, 23);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // mnFiltros
            // 
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAnoAgricola,
            this.miCultura,
            this.miFazendas,
            this.miTalhoes});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(144, 92);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miAnoAgricola
            // 
            this.miAnoAgricola.Name = "miAnoAgricola";
            this.miAnoAgricola.Size = new System.Drawing.Size(143, 22);
            this.miAnoAgricola.Text = "Ano Agrícola";
            // 
            // miCultura
            // 
            this.miCultura.Name = "miCultura";
            this.miCultura.Size = new System.Drawing.Size(143, 22);
            this.miCultura.Text = "Cultura";
            // 
            // miFazendas
            // 
            this.miFazendas.Name = "miFazendas";
            this.miFazendas.Size = new System.Drawing.Size(143, 22);
            this.miFazendas.Text = "Fazendas";
            // 
            // miTalhoes
            // 
            this.miTalhoes.Name = "miTalhoes";
            this.miTalhoes.Size = new System.Drawing.Size(143, 22);
            this.miTalhoes.Text = "Talhões";
            // 
            // NomeConta
            // 
            this.NomeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeConta.DataPropertyName = "NomeConta";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeConta.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeConta.Frozen = true;
            this.NomeConta.HeaderText = "Conta";
            this.NomeConta.Name = "NomeConta";
            this.NomeConta.ReadOnly = true;
            this.NomeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeConta.Width = 300;
            // 
            // CodigoReduzido
            // 
            this.CodigoReduzido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoReduzido.DataPropertyName = "CodigoReduzido";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "#";
            this.CodigoReduzido.DefaultCellStyle = dataGridViewCellStyle4;
            this.CodigoReduzido.HeaderText = "Código";
            this.CodigoReduzido.Name = "CodigoReduzido";
            this.CodigoReduzido.ReadOnly = true;
            this.CodigoReduzido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoReduzido.Width = 70;
            // 
            // valor00DataGridViewTextBoxColumn
            // 
            this.valor00DataGridViewTextBoxColumn.DataPropertyName = "Valor00";
            this.valor00DataGridViewTextBoxColumn.HeaderText = "Valor00";
            this.valor00DataGridViewTextBoxColumn.Name = "valor00DataGridViewTextBoxColumn";
            this.valor00DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor00DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor01DataGridViewTextBoxColumn
            // 
            this.valor01DataGridViewTextBoxColumn.DataPropertyName = "Valor01";
            this.valor01DataGridViewTextBoxColumn.HeaderText = "Valor01";
            this.valor01DataGridViewTextBoxColumn.Name = "valor01DataGridViewTextBoxColumn";
            this.valor01DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor01DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor02DataGridViewTextBoxColumn
            // 
            this.valor02DataGridViewTextBoxColumn.DataPropertyName = "Valor02";
            this.valor02DataGridViewTextBoxColumn.HeaderText = "Valor02";
            this.valor02DataGridViewTextBoxColumn.Name = "valor02DataGridViewTextBoxColumn";
            this.valor02DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor02DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor03DataGridViewTextBoxColumn
            // 
            this.valor03DataGridViewTextBoxColumn.DataPropertyName = "Valor03";
            this.valor03DataGridViewTextBoxColumn.HeaderText = "Valor03";
            this.valor03DataGridViewTextBoxColumn.Name = "valor03DataGridViewTextBoxColumn";
            this.valor03DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor03DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor04DataGridViewTextBoxColumn
            // 
            this.valor04DataGridViewTextBoxColumn.DataPropertyName = "Valor04";
            this.valor04DataGridViewTextBoxColumn.HeaderText = "Valor04";
            this.valor04DataGridViewTextBoxColumn.Name = "valor04DataGridViewTextBoxColumn";
            this.valor04DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor04DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor05DataGridViewTextBoxColumn
            // 
            this.valor05DataGridViewTextBoxColumn.DataPropertyName = "Valor05";
            this.valor05DataGridViewTextBoxColumn.HeaderText = "Valor05";
            this.valor05DataGridViewTextBoxColumn.Name = "valor05DataGridViewTextBoxColumn";
            this.valor05DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor05DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor06DataGridViewTextBoxColumn
            // 
            this.valor06DataGridViewTextBoxColumn.DataPropertyName = "Valor06";
            this.valor06DataGridViewTextBoxColumn.HeaderText = "Valor06";
            this.valor06DataGridViewTextBoxColumn.Name = "valor06DataGridViewTextBoxColumn";
            this.valor06DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor06DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor07DataGridViewTextBoxColumn
            // 
            this.valor07DataGridViewTextBoxColumn.DataPropertyName = "Valor07";
            this.valor07DataGridViewTextBoxColumn.HeaderText = "Valor07";
            this.valor07DataGridViewTextBoxColumn.Name = "valor07DataGridViewTextBoxColumn";
            this.valor07DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor07DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor08DataGridViewTextBoxColumn
            // 
            this.valor08DataGridViewTextBoxColumn.DataPropertyName = "Valor08";
            this.valor08DataGridViewTextBoxColumn.HeaderText = "Valor08";
            this.valor08DataGridViewTextBoxColumn.Name = "valor08DataGridViewTextBoxColumn";
            this.valor08DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor08DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor09DataGridViewTextBoxColumn
            // 
            this.valor09DataGridViewTextBoxColumn.DataPropertyName = "Valor09";
            this.valor09DataGridViewTextBoxColumn.HeaderText = "Valor09";
            this.valor09DataGridViewTextBoxColumn.Name = "valor09DataGridViewTextBoxColumn";
            this.valor09DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor09DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor10DataGridViewTextBoxColumn
            // 
            this.valor10DataGridViewTextBoxColumn.DataPropertyName = "Valor10";
            this.valor10DataGridViewTextBoxColumn.HeaderText = "Valor10";
            this.valor10DataGridViewTextBoxColumn.Name = "valor10DataGridViewTextBoxColumn";
            this.valor10DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor10DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor11DataGridViewTextBoxColumn
            // 
            this.valor11DataGridViewTextBoxColumn.DataPropertyName = "Valor11";
            this.valor11DataGridViewTextBoxColumn.HeaderText = "Valor11";
            this.valor11DataGridViewTextBoxColumn.Name = "valor11DataGridViewTextBoxColumn";
            this.valor11DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor11DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor12DataGridViewTextBoxColumn
            // 
            this.valor12DataGridViewTextBoxColumn.DataPropertyName = "Valor12";
            this.valor12DataGridViewTextBoxColumn.HeaderText = "Valor12";
            this.valor12DataGridViewTextBoxColumn.Name = "valor12DataGridViewTextBoxColumn";
            this.valor12DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor12DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor13DataGridViewTextBoxColumn
            // 
            this.valor13DataGridViewTextBoxColumn.DataPropertyName = "Valor13";
            this.valor13DataGridViewTextBoxColumn.HeaderText = "Valor13";
            this.valor13DataGridViewTextBoxColumn.Name = "valor13DataGridViewTextBoxColumn";
            this.valor13DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor13DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor14DataGridViewTextBoxColumn
            // 
            this.valor14DataGridViewTextBoxColumn.DataPropertyName = "Valor14";
            this.valor14DataGridViewTextBoxColumn.HeaderText = "Valor14";
            this.valor14DataGridViewTextBoxColumn.Name = "valor14DataGridViewTextBoxColumn";
            this.valor14DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor14DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor15DataGridViewTextBoxColumn
            // 
            this.valor15DataGridViewTextBoxColumn.DataPropertyName = "Valor15";
            this.valor15DataGridViewTextBoxColumn.HeaderText = "Valor15";
            this.valor15DataGridViewTextBoxColumn.Name = "valor15DataGridViewTextBoxColumn";
            this.valor15DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor15DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor16DataGridViewTextBoxColumn
            // 
            this.valor16DataGridViewTextBoxColumn.DataPropertyName = "Valor16";
            this.valor16DataGridViewTextBoxColumn.HeaderText = "Valor16";
            this.valor16DataGridViewTextBoxColumn.Name = "valor16DataGridViewTextBoxColumn";
            this.valor16DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor16DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor17DataGridViewTextBoxColumn
            // 
            this.valor17DataGridViewTextBoxColumn.DataPropertyName = "Valor17";
            this.valor17DataGridViewTextBoxColumn.HeaderText = "Valor17";
            this.valor17DataGridViewTextBoxColumn.Name = "valor17DataGridViewTextBoxColumn";
            this.valor17DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor17DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor18DataGridViewTextBoxColumn
            // 
            this.valor18DataGridViewTextBoxColumn.DataPropertyName = "Valor18";
            this.valor18DataGridViewTextBoxColumn.HeaderText = "Valor18";
            this.valor18DataGridViewTextBoxColumn.Name = "valor18DataGridViewTextBoxColumn";
            this.valor18DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor18DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor19DataGridViewTextBoxColumn
            // 
            this.valor19DataGridViewTextBoxColumn.DataPropertyName = "Valor19";
            this.valor19DataGridViewTextBoxColumn.HeaderText = "Valor19";
            this.valor19DataGridViewTextBoxColumn.Name = "valor19DataGridViewTextBoxColumn";
            this.valor19DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor19DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor20DataGridViewTextBoxColumn
            // 
            this.valor20DataGridViewTextBoxColumn.DataPropertyName = "Valor20";
            this.valor20DataGridViewTextBoxColumn.HeaderText = "Valor20";
            this.valor20DataGridViewTextBoxColumn.Name = "valor20DataGridViewTextBoxColumn";
            this.valor20DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor20DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor21DataGridViewTextBoxColumn
            // 
            this.valor21DataGridViewTextBoxColumn.DataPropertyName = "Valor21";
            this.valor21DataGridViewTextBoxColumn.HeaderText = "Valor21";
            this.valor21DataGridViewTextBoxColumn.Name = "valor21DataGridViewTextBoxColumn";
            this.valor21DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor21DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor22DataGridViewTextBoxColumn
            // 
            this.valor22DataGridViewTextBoxColumn.DataPropertyName = "Valor22";
            this.valor22DataGridViewTextBoxColumn.HeaderText = "Valor22";
            this.valor22DataGridViewTextBoxColumn.Name = "valor22DataGridViewTextBoxColumn";
            this.valor22DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor22DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor23DataGridViewTextBoxColumn
            // 
            this.valor23DataGridViewTextBoxColumn.DataPropertyName = "Valor23";
            this.valor23DataGridViewTextBoxColumn.HeaderText = "Valor23";
            this.valor23DataGridViewTextBoxColumn.Name = "valor23DataGridViewTextBoxColumn";
            this.valor23DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor23DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor24DataGridViewTextBoxColumn
            // 
            this.valor24DataGridViewTextBoxColumn.DataPropertyName = "Valor24";
            this.valor24DataGridViewTextBoxColumn.HeaderText = "Valor24";
            this.valor24DataGridViewTextBoxColumn.Name = "valor24DataGridViewTextBoxColumn";
            this.valor24DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor24DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor25DataGridViewTextBoxColumn
            // 
            this.valor25DataGridViewTextBoxColumn.DataPropertyName = "Valor25";
            this.valor25DataGridViewTextBoxColumn.HeaderText = "Valor25";
            this.valor25DataGridViewTextBoxColumn.Name = "valor25DataGridViewTextBoxColumn";
            this.valor25DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor25DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor26DataGridViewTextBoxColumn
            // 
            this.valor26DataGridViewTextBoxColumn.DataPropertyName = "Valor26";
            this.valor26DataGridViewTextBoxColumn.HeaderText = "Valor26";
            this.valor26DataGridViewTextBoxColumn.Name = "valor26DataGridViewTextBoxColumn";
            this.valor26DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor26DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor27DataGridViewTextBoxColumn
            // 
            this.valor27DataGridViewTextBoxColumn.DataPropertyName = "Valor27";
            this.valor27DataGridViewTextBoxColumn.HeaderText = "Valor27";
            this.valor27DataGridViewTextBoxColumn.Name = "valor27DataGridViewTextBoxColumn";
            this.valor27DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor27DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor28DataGridViewTextBoxColumn
            // 
            this.valor28DataGridViewTextBoxColumn.DataPropertyName = "Valor28";
            this.valor28DataGridViewTextBoxColumn.HeaderText = "Valor28";
            this.valor28DataGridViewTextBoxColumn.Name = "valor28DataGridViewTextBoxColumn";
            this.valor28DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor28DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor29DataGridViewTextBoxColumn
            // 
            this.valor29DataGridViewTextBoxColumn.DataPropertyName = "Valor29";
            this.valor29DataGridViewTextBoxColumn.HeaderText = "Valor29";
            this.valor29DataGridViewTextBoxColumn.Name = "valor29DataGridViewTextBoxColumn";
            this.valor29DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor29DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor30DataGridViewTextBoxColumn
            // 
            this.valor30DataGridViewTextBoxColumn.DataPropertyName = "Valor30";
            this.valor30DataGridViewTextBoxColumn.HeaderText = "Valor30";
            this.valor30DataGridViewTextBoxColumn.Name = "valor30DataGridViewTextBoxColumn";
            this.valor30DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor30DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor31DataGridViewTextBoxColumn
            // 
            this.valor31DataGridViewTextBoxColumn.DataPropertyName = "Valor31";
            this.valor31DataGridViewTextBoxColumn.HeaderText = "Valor31";
            this.valor31DataGridViewTextBoxColumn.Name = "valor31DataGridViewTextBoxColumn";
            this.valor31DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor31DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor32DataGridViewTextBoxColumn
            // 
            this.valor32DataGridViewTextBoxColumn.DataPropertyName = "Valor32";
            this.valor32DataGridViewTextBoxColumn.HeaderText = "Valor32";
            this.valor32DataGridViewTextBoxColumn.Name = "valor32DataGridViewTextBoxColumn";
            this.valor32DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor32DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor33DataGridViewTextBoxColumn
            // 
            this.valor33DataGridViewTextBoxColumn.DataPropertyName = "Valor33";
            this.valor33DataGridViewTextBoxColumn.HeaderText = "Valor33";
            this.valor33DataGridViewTextBoxColumn.Name = "valor33DataGridViewTextBoxColumn";
            this.valor33DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor33DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor34DataGridViewTextBoxColumn
            // 
            this.valor34DataGridViewTextBoxColumn.DataPropertyName = "Valor34";
            this.valor34DataGridViewTextBoxColumn.HeaderText = "Valor34";
            this.valor34DataGridViewTextBoxColumn.Name = "valor34DataGridViewTextBoxColumn";
            this.valor34DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor34DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor35DataGridViewTextBoxColumn
            // 
            this.valor35DataGridViewTextBoxColumn.DataPropertyName = "Valor35";
            this.valor35DataGridViewTextBoxColumn.HeaderText = "Valor35";
            this.valor35DataGridViewTextBoxColumn.Name = "valor35DataGridViewTextBoxColumn";
            this.valor35DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor35DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor36DataGridViewTextBoxColumn
            // 
            this.valor36DataGridViewTextBoxColumn.DataPropertyName = "Valor36";
            this.valor36DataGridViewTextBoxColumn.HeaderText = "Valor36";
            this.valor36DataGridViewTextBoxColumn.Name = "valor36DataGridViewTextBoxColumn";
            this.valor36DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor36DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor37DataGridViewTextBoxColumn
            // 
            this.valor37DataGridViewTextBoxColumn.DataPropertyName = "Valor37";
            this.valor37DataGridViewTextBoxColumn.HeaderText = "Valor37";
            this.valor37DataGridViewTextBoxColumn.Name = "valor37DataGridViewTextBoxColumn";
            this.valor37DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor37DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor38DataGridViewTextBoxColumn
            // 
            this.valor38DataGridViewTextBoxColumn.DataPropertyName = "Valor38";
            this.valor38DataGridViewTextBoxColumn.HeaderText = "Valor38";
            this.valor38DataGridViewTextBoxColumn.Name = "valor38DataGridViewTextBoxColumn";
            this.valor38DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor38DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor39DataGridViewTextBoxColumn
            // 
            this.valor39DataGridViewTextBoxColumn.DataPropertyName = "Valor39";
            this.valor39DataGridViewTextBoxColumn.HeaderText = "Valor39";
            this.valor39DataGridViewTextBoxColumn.Name = "valor39DataGridViewTextBoxColumn";
            this.valor39DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor39DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor40DataGridViewTextBoxColumn
            // 
            this.valor40DataGridViewTextBoxColumn.DataPropertyName = "Valor40";
            this.valor40DataGridViewTextBoxColumn.HeaderText = "Valor40";
            this.valor40DataGridViewTextBoxColumn.Name = "valor40DataGridViewTextBoxColumn";
            this.valor40DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor40DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor41DataGridViewTextBoxColumn
            // 
            this.valor41DataGridViewTextBoxColumn.DataPropertyName = "Valor41";
            this.valor41DataGridViewTextBoxColumn.HeaderText = "Valor41";
            this.valor41DataGridViewTextBoxColumn.Name = "valor41DataGridViewTextBoxColumn";
            this.valor41DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor41DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor42DataGridViewTextBoxColumn
            // 
            this.valor42DataGridViewTextBoxColumn.DataPropertyName = "Valor42";
            this.valor42DataGridViewTextBoxColumn.HeaderText = "Valor42";
            this.valor42DataGridViewTextBoxColumn.Name = "valor42DataGridViewTextBoxColumn";
            this.valor42DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor42DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor43DataGridViewTextBoxColumn
            // 
            this.valor43DataGridViewTextBoxColumn.DataPropertyName = "Valor43";
            this.valor43DataGridViewTextBoxColumn.HeaderText = "Valor43";
            this.valor43DataGridViewTextBoxColumn.Name = "valor43DataGridViewTextBoxColumn";
            this.valor43DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor43DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor44DataGridViewTextBoxColumn
            // 
            this.valor44DataGridViewTextBoxColumn.DataPropertyName = "Valor44";
            this.valor44DataGridViewTextBoxColumn.HeaderText = "Valor44";
            this.valor44DataGridViewTextBoxColumn.Name = "valor44DataGridViewTextBoxColumn";
            this.valor44DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor44DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor45DataGridViewTextBoxColumn
            // 
            this.valor45DataGridViewTextBoxColumn.DataPropertyName = "Valor45";
            this.valor45DataGridViewTextBoxColumn.HeaderText = "Valor45";
            this.valor45DataGridViewTextBoxColumn.Name = "valor45DataGridViewTextBoxColumn";
            this.valor45DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor45DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor46DataGridViewTextBoxColumn
            // 
            this.valor46DataGridViewTextBoxColumn.DataPropertyName = "Valor46";
            this.valor46DataGridViewTextBoxColumn.HeaderText = "Valor46";
            this.valor46DataGridViewTextBoxColumn.Name = "valor46DataGridViewTextBoxColumn";
            this.valor46DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor46DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor47DataGridViewTextBoxColumn
            // 
            this.valor47DataGridViewTextBoxColumn.DataPropertyName = "Valor47";
            this.valor47DataGridViewTextBoxColumn.HeaderText = "Valor47";
            this.valor47DataGridViewTextBoxColumn.Name = "valor47DataGridViewTextBoxColumn";
            this.valor47DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor47DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor48DataGridViewTextBoxColumn
            // 
            this.valor48DataGridViewTextBoxColumn.DataPropertyName = "Valor48";
            this.valor48DataGridViewTextBoxColumn.HeaderText = "Valor48";
            this.valor48DataGridViewTextBoxColumn.Name = "valor48DataGridViewTextBoxColumn";
            this.valor48DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor48DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor49DataGridViewTextBoxColumn
            // 
            this.valor49DataGridViewTextBoxColumn.DataPropertyName = "Valor49";
            this.valor49DataGridViewTextBoxColumn.HeaderText = "Valor49";
            this.valor49DataGridViewTextBoxColumn.Name = "valor49DataGridViewTextBoxColumn";
            this.valor49DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor49DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor50DataGridViewTextBoxColumn
            // 
            this.valor50DataGridViewTextBoxColumn.DataPropertyName = "Valor50";
            this.valor50DataGridViewTextBoxColumn.HeaderText = "Valor50";
            this.valor50DataGridViewTextBoxColumn.Name = "valor50DataGridViewTextBoxColumn";
            this.valor50DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor50DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor51DataGridViewTextBoxColumn
            // 
            this.valor51DataGridViewTextBoxColumn.DataPropertyName = "Valor51";
            this.valor51DataGridViewTextBoxColumn.HeaderText = "Valor51";
            this.valor51DataGridViewTextBoxColumn.Name = "valor51DataGridViewTextBoxColumn";
            this.valor51DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor51DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor52DataGridViewTextBoxColumn
            // 
            this.valor52DataGridViewTextBoxColumn.DataPropertyName = "Valor52";
            this.valor52DataGridViewTextBoxColumn.HeaderText = "Valor52";
            this.valor52DataGridViewTextBoxColumn.Name = "valor52DataGridViewTextBoxColumn";
            this.valor52DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor52DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor53DataGridViewTextBoxColumn
            // 
            this.valor53DataGridViewTextBoxColumn.DataPropertyName = "Valor53";
            this.valor53DataGridViewTextBoxColumn.HeaderText = "Valor53";
            this.valor53DataGridViewTextBoxColumn.Name = "valor53DataGridViewTextBoxColumn";
            this.valor53DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor53DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor54DataGridViewTextBoxColumn
            // 
            this.valor54DataGridViewTextBoxColumn.DataPropertyName = "Valor54";
            this.valor54DataGridViewTextBoxColumn.HeaderText = "Valor54";
            this.valor54DataGridViewTextBoxColumn.Name = "valor54DataGridViewTextBoxColumn";
            this.valor54DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor54DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor55DataGridViewTextBoxColumn
            // 
            this.valor55DataGridViewTextBoxColumn.DataPropertyName = "Valor55";
            this.valor55DataGridViewTextBoxColumn.HeaderText = "Valor55";
            this.valor55DataGridViewTextBoxColumn.Name = "valor55DataGridViewTextBoxColumn";
            this.valor55DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor55DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor56DataGridViewTextBoxColumn
            // 
            this.valor56DataGridViewTextBoxColumn.DataPropertyName = "Valor56";
            this.valor56DataGridViewTextBoxColumn.HeaderText = "Valor56";
            this.valor56DataGridViewTextBoxColumn.Name = "valor56DataGridViewTextBoxColumn";
            this.valor56DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor56DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor57DataGridViewTextBoxColumn
            // 
            this.valor57DataGridViewTextBoxColumn.DataPropertyName = "Valor57";
            this.valor57DataGridViewTextBoxColumn.HeaderText = "Valor57";
            this.valor57DataGridViewTextBoxColumn.Name = "valor57DataGridViewTextBoxColumn";
            this.valor57DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor57DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor58DataGridViewTextBoxColumn
            // 
            this.valor58DataGridViewTextBoxColumn.DataPropertyName = "Valor58";
            this.valor58DataGridViewTextBoxColumn.HeaderText = "Valor58";
            this.valor58DataGridViewTextBoxColumn.Name = "valor58DataGridViewTextBoxColumn";
            this.valor58DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor58DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor59DataGridViewTextBoxColumn
            // 
            this.valor59DataGridViewTextBoxColumn.DataPropertyName = "Valor59";
            this.valor59DataGridViewTextBoxColumn.HeaderText = "Valor59";
            this.valor59DataGridViewTextBoxColumn.Name = "valor59DataGridViewTextBoxColumn";
            this.valor59DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor59DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor60DataGridViewTextBoxColumn
            // 
            this.valor60DataGridViewTextBoxColumn.DataPropertyName = "Valor60";
            this.valor60DataGridViewTextBoxColumn.HeaderText = "Valor60";
            this.valor60DataGridViewTextBoxColumn.Name = "valor60DataGridViewTextBoxColumn";
            this.valor60DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor60DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor61DataGridViewTextBoxColumn
            // 
            this.valor61DataGridViewTextBoxColumn.DataPropertyName = "Valor61";
            this.valor61DataGridViewTextBoxColumn.HeaderText = "Valor61";
            this.valor61DataGridViewTextBoxColumn.Name = "valor61DataGridViewTextBoxColumn";
            this.valor61DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor61DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor62DataGridViewTextBoxColumn
            // 
            this.valor62DataGridViewTextBoxColumn.DataPropertyName = "Valor62";
            this.valor62DataGridViewTextBoxColumn.HeaderText = "Valor62";
            this.valor62DataGridViewTextBoxColumn.Name = "valor62DataGridViewTextBoxColumn";
            this.valor62DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor62DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor63DataGridViewTextBoxColumn
            // 
            this.valor63DataGridViewTextBoxColumn.DataPropertyName = "Valor63";
            this.valor63DataGridViewTextBoxColumn.HeaderText = "Valor63";
            this.valor63DataGridViewTextBoxColumn.Name = "valor63DataGridViewTextBoxColumn";
            this.valor63DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor63DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor64DataGridViewTextBoxColumn
            // 
            this.valor64DataGridViewTextBoxColumn.DataPropertyName = "Valor64";
            this.valor64DataGridViewTextBoxColumn.HeaderText = "Valor64";
            this.valor64DataGridViewTextBoxColumn.Name = "valor64DataGridViewTextBoxColumn";
            this.valor64DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor64DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor65DataGridViewTextBoxColumn
            // 
            this.valor65DataGridViewTextBoxColumn.DataPropertyName = "Valor65";
            this.valor65DataGridViewTextBoxColumn.HeaderText = "Valor65";
            this.valor65DataGridViewTextBoxColumn.Name = "valor65DataGridViewTextBoxColumn";
            this.valor65DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor65DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor66DataGridViewTextBoxColumn
            // 
            this.valor66DataGridViewTextBoxColumn.DataPropertyName = "Valor66";
            this.valor66DataGridViewTextBoxColumn.HeaderText = "Valor66";
            this.valor66DataGridViewTextBoxColumn.Name = "valor66DataGridViewTextBoxColumn";
            this.valor66DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor66DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor67DataGridViewTextBoxColumn
            // 
            this.valor67DataGridViewTextBoxColumn.DataPropertyName = "Valor67";
            this.valor67DataGridViewTextBoxColumn.HeaderText = "Valor67";
            this.valor67DataGridViewTextBoxColumn.Name = "valor67DataGridViewTextBoxColumn";
            this.valor67DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor67DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor68DataGridViewTextBoxColumn
            // 
            this.valor68DataGridViewTextBoxColumn.DataPropertyName = "Valor68";
            this.valor68DataGridViewTextBoxColumn.HeaderText = "Valor68";
            this.valor68DataGridViewTextBoxColumn.Name = "valor68DataGridViewTextBoxColumn";
            this.valor68DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor68DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor69DataGridViewTextBoxColumn
            // 
            this.valor69DataGridViewTextBoxColumn.DataPropertyName = "Valor69";
            this.valor69DataGridViewTextBoxColumn.HeaderText = "Valor69";
            this.valor69DataGridViewTextBoxColumn.Name = "valor69DataGridViewTextBoxColumn";
            this.valor69DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor69DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor70DataGridViewTextBoxColumn
            // 
            this.valor70DataGridViewTextBoxColumn.DataPropertyName = "Valor70";
            this.valor70DataGridViewTextBoxColumn.HeaderText = "Valor70";
            this.valor70DataGridViewTextBoxColumn.Name = "valor70DataGridViewTextBoxColumn";
            this.valor70DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor70DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor71DataGridViewTextBoxColumn
            // 
            this.valor71DataGridViewTextBoxColumn.DataPropertyName = "Valor71";
            this.valor71DataGridViewTextBoxColumn.HeaderText = "Valor71";
            this.valor71DataGridViewTextBoxColumn.Name = "valor71DataGridViewTextBoxColumn";
            this.valor71DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor71DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor72DataGridViewTextBoxColumn
            // 
            this.valor72DataGridViewTextBoxColumn.DataPropertyName = "Valor72";
            this.valor72DataGridViewTextBoxColumn.HeaderText = "Valor72";
            this.valor72DataGridViewTextBoxColumn.Name = "valor72DataGridViewTextBoxColumn";
            this.valor72DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor72DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor73DataGridViewTextBoxColumn
            // 
            this.valor73DataGridViewTextBoxColumn.DataPropertyName = "Valor73";
            this.valor73DataGridViewTextBoxColumn.HeaderText = "Valor73";
            this.valor73DataGridViewTextBoxColumn.Name = "valor73DataGridViewTextBoxColumn";
            this.valor73DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor73DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor74DataGridViewTextBoxColumn
            // 
            this.valor74DataGridViewTextBoxColumn.DataPropertyName = "Valor74";
            this.valor74DataGridViewTextBoxColumn.HeaderText = "Valor74";
            this.valor74DataGridViewTextBoxColumn.Name = "valor74DataGridViewTextBoxColumn";
            this.valor74DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor74DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor75DataGridViewTextBoxColumn
            // 
            this.valor75DataGridViewTextBoxColumn.DataPropertyName = "Valor75";
            this.valor75DataGridViewTextBoxColumn.HeaderText = "Valor75";
            this.valor75DataGridViewTextBoxColumn.Name = "valor75DataGridViewTextBoxColumn";
            this.valor75DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor75DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor76DataGridViewTextBoxColumn
            // 
            this.valor76DataGridViewTextBoxColumn.DataPropertyName = "Valor76";
            this.valor76DataGridViewTextBoxColumn.HeaderText = "Valor76";
            this.valor76DataGridViewTextBoxColumn.Name = "valor76DataGridViewTextBoxColumn";
            this.valor76DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor76DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor77DataGridViewTextBoxColumn
            // 
            this.valor77DataGridViewTextBoxColumn.DataPropertyName = "Valor77";
            this.valor77DataGridViewTextBoxColumn.HeaderText = "Valor77";
            this.valor77DataGridViewTextBoxColumn.Name = "valor77DataGridViewTextBoxColumn";
            this.valor77DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor77DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor78DataGridViewTextBoxColumn
            // 
            this.valor78DataGridViewTextBoxColumn.DataPropertyName = "Valor78";
            this.valor78DataGridViewTextBoxColumn.HeaderText = "Valor78";
            this.valor78DataGridViewTextBoxColumn.Name = "valor78DataGridViewTextBoxColumn";
            this.valor78DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor78DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor79DataGridViewTextBoxColumn
            // 
            this.valor79DataGridViewTextBoxColumn.DataPropertyName = "Valor79";
            this.valor79DataGridViewTextBoxColumn.HeaderText = "Valor79";
            this.valor79DataGridViewTextBoxColumn.Name = "valor79DataGridViewTextBoxColumn";
            this.valor79DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor79DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor80DataGridViewTextBoxColumn
            // 
            this.valor80DataGridViewTextBoxColumn.DataPropertyName = "Valor80";
            this.valor80DataGridViewTextBoxColumn.HeaderText = "Valor80";
            this.valor80DataGridViewTextBoxColumn.Name = "valor80DataGridViewTextBoxColumn";
            this.valor80DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor80DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor81DataGridViewTextBoxColumn
            // 
            this.valor81DataGridViewTextBoxColumn.DataPropertyName = "Valor81";
            this.valor81DataGridViewTextBoxColumn.HeaderText = "Valor81";
            this.valor81DataGridViewTextBoxColumn.Name = "valor81DataGridViewTextBoxColumn";
            this.valor81DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor81DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor82DataGridViewTextBoxColumn
            // 
            this.valor82DataGridViewTextBoxColumn.DataPropertyName = "Valor82";
            this.valor82DataGridViewTextBoxColumn.HeaderText = "Valor82";
            this.valor82DataGridViewTextBoxColumn.Name = "valor82DataGridViewTextBoxColumn";
            this.valor82DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor82DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor83DataGridViewTextBoxColumn
            // 
            this.valor83DataGridViewTextBoxColumn.DataPropertyName = "Valor83";
            this.valor83DataGridViewTextBoxColumn.HeaderText = "Valor83";
            this.valor83DataGridViewTextBoxColumn.Name = "valor83DataGridViewTextBoxColumn";
            this.valor83DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor83DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor84DataGridViewTextBoxColumn
            // 
            this.valor84DataGridViewTextBoxColumn.DataPropertyName = "Valor84";
            this.valor84DataGridViewTextBoxColumn.HeaderText = "Valor84";
            this.valor84DataGridViewTextBoxColumn.Name = "valor84DataGridViewTextBoxColumn";
            this.valor84DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor84DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor85DataGridViewTextBoxColumn
            // 
            this.valor85DataGridViewTextBoxColumn.DataPropertyName = "Valor85";
            this.valor85DataGridViewTextBoxColumn.HeaderText = "Valor85";
            this.valor85DataGridViewTextBoxColumn.Name = "valor85DataGridViewTextBoxColumn";
            this.valor85DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor85DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor86DataGridViewTextBoxColumn
            // 
            this.valor86DataGridViewTextBoxColumn.DataPropertyName = "Valor86";
            this.valor86DataGridViewTextBoxColumn.HeaderText = "Valor86";
            this.valor86DataGridViewTextBoxColumn.Name = "valor86DataGridViewTextBoxColumn";
            this.valor86DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor86DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor87DataGridViewTextBoxColumn
            // 
            this.valor87DataGridViewTextBoxColumn.DataPropertyName = "Valor87";
            this.valor87DataGridViewTextBoxColumn.HeaderText = "Valor87";
            this.valor87DataGridViewTextBoxColumn.Name = "valor87DataGridViewTextBoxColumn";
            this.valor87DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor87DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor88DataGridViewTextBoxColumn
            // 
            this.valor88DataGridViewTextBoxColumn.DataPropertyName = "Valor88";
            this.valor88DataGridViewTextBoxColumn.HeaderText = "Valor88";
            this.valor88DataGridViewTextBoxColumn.Name = "valor88DataGridViewTextBoxColumn";
            this.valor88DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor88DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor89DataGridViewTextBoxColumn
            // 
            this.valor89DataGridViewTextBoxColumn.DataPropertyName = "Valor89";
            this.valor89DataGridViewTextBoxColumn.HeaderText = "Valor89";
            this.valor89DataGridViewTextBoxColumn.Name = "valor89DataGridViewTextBoxColumn";
            this.valor89DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor89DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor90DataGridViewTextBoxColumn
            // 
            this.valor90DataGridViewTextBoxColumn.DataPropertyName = "Valor90";
            this.valor90DataGridViewTextBoxColumn.HeaderText = "Valor90";
            this.valor90DataGridViewTextBoxColumn.Name = "valor90DataGridViewTextBoxColumn";
            this.valor90DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor90DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor91DataGridViewTextBoxColumn
            // 
            this.valor91DataGridViewTextBoxColumn.DataPropertyName = "Valor91";
            this.valor91DataGridViewTextBoxColumn.HeaderText = "Valor91";
            this.valor91DataGridViewTextBoxColumn.Name = "valor91DataGridViewTextBoxColumn";
            this.valor91DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor91DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor92DataGridViewTextBoxColumn
            // 
            this.valor92DataGridViewTextBoxColumn.DataPropertyName = "Valor92";
            this.valor92DataGridViewTextBoxColumn.HeaderText = "Valor92";
            this.valor92DataGridViewTextBoxColumn.Name = "valor92DataGridViewTextBoxColumn";
            this.valor92DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor92DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor93DataGridViewTextBoxColumn
            // 
            this.valor93DataGridViewTextBoxColumn.DataPropertyName = "Valor93";
            this.valor93DataGridViewTextBoxColumn.HeaderText = "Valor93";
            this.valor93DataGridViewTextBoxColumn.Name = "valor93DataGridViewTextBoxColumn";
            this.valor93DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor93DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor94DataGridViewTextBoxColumn
            // 
            this.valor94DataGridViewTextBoxColumn.DataPropertyName = "Valor94";
            this.valor94DataGridViewTextBoxColumn.HeaderText = "Valor94";
            this.valor94DataGridViewTextBoxColumn.Name = "valor94DataGridViewTextBoxColumn";
            this.valor94DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor94DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor95DataGridViewTextBoxColumn
            // 
            this.valor95DataGridViewTextBoxColumn.DataPropertyName = "Valor95";
            this.valor95DataGridViewTextBoxColumn.HeaderText = "Valor95";
            this.valor95DataGridViewTextBoxColumn.Name = "valor95DataGridViewTextBoxColumn";
            this.valor95DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor95DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor96DataGridViewTextBoxColumn
            // 
            this.valor96DataGridViewTextBoxColumn.DataPropertyName = "Valor96";
            this.valor96DataGridViewTextBoxColumn.HeaderText = "Valor96";
            this.valor96DataGridViewTextBoxColumn.Name = "valor96DataGridViewTextBoxColumn";
            this.valor96DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor96DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor97DataGridViewTextBoxColumn
            // 
            this.valor97DataGridViewTextBoxColumn.DataPropertyName = "Valor97";
            this.valor97DataGridViewTextBoxColumn.HeaderText = "Valor97";
            this.valor97DataGridViewTextBoxColumn.Name = "valor97DataGridViewTextBoxColumn";
            this.valor97DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor97DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor98DataGridViewTextBoxColumn
            // 
            this.valor98DataGridViewTextBoxColumn.DataPropertyName = "Valor98";
            this.valor98DataGridViewTextBoxColumn.HeaderText = "Valor98";
            this.valor98DataGridViewTextBoxColumn.Name = "valor98DataGridViewTextBoxColumn";
            this.valor98DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor98DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor99DataGridViewTextBoxColumn
            // 
            this.valor99DataGridViewTextBoxColumn.DataPropertyName = "Valor99";
            this.valor99DataGridViewTextBoxColumn.HeaderText = "Valor99";
            this.valor99DataGridViewTextBoxColumn.Name = "valor99DataGridViewTextBoxColumn";
            this.valor99DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor99DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor100DataGridViewTextBoxColumn
            // 
            this.valor100DataGridViewTextBoxColumn.DataPropertyName = "Valor100";
            this.valor100DataGridViewTextBoxColumn.HeaderText = "Valor100";
            this.valor100DataGridViewTextBoxColumn.Name = "valor100DataGridViewTextBoxColumn";
            this.valor100DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor100DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor101DataGridViewTextBoxColumn
            // 
            this.valor101DataGridViewTextBoxColumn.DataPropertyName = "Valor101";
            this.valor101DataGridViewTextBoxColumn.HeaderText = "Valor101";
            this.valor101DataGridViewTextBoxColumn.Name = "valor101DataGridViewTextBoxColumn";
            this.valor101DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor101DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor102DataGridViewTextBoxColumn
            // 
            this.valor102DataGridViewTextBoxColumn.DataPropertyName = "Valor102";
            this.valor102DataGridViewTextBoxColumn.HeaderText = "Valor102";
            this.valor102DataGridViewTextBoxColumn.Name = "valor102DataGridViewTextBoxColumn";
            this.valor102DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor102DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor103DataGridViewTextBoxColumn
            // 
            this.valor103DataGridViewTextBoxColumn.DataPropertyName = "Valor103";
            this.valor103DataGridViewTextBoxColumn.HeaderText = "Valor103";
            this.valor103DataGridViewTextBoxColumn.Name = "valor103DataGridViewTextBoxColumn";
            this.valor103DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor103DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor104DataGridViewTextBoxColumn
            // 
            this.valor104DataGridViewTextBoxColumn.DataPropertyName = "Valor104";
            this.valor104DataGridViewTextBoxColumn.HeaderText = "Valor104";
            this.valor104DataGridViewTextBoxColumn.Name = "valor104DataGridViewTextBoxColumn";
            this.valor104DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor104DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor105DataGridViewTextBoxColumn
            // 
            this.valor105DataGridViewTextBoxColumn.DataPropertyName = "Valor105";
            this.valor105DataGridViewTextBoxColumn.HeaderText = "Valor105";
            this.valor105DataGridViewTextBoxColumn.Name = "valor105DataGridViewTextBoxColumn";
            this.valor105DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor105DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor106DataGridViewTextBoxColumn
            // 
            this.valor106DataGridViewTextBoxColumn.DataPropertyName = "Valor106";
            this.valor106DataGridViewTextBoxColumn.HeaderText = "Valor106";
            this.valor106DataGridViewTextBoxColumn.Name = "valor106DataGridViewTextBoxColumn";
            this.valor106DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor106DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor107DataGridViewTextBoxColumn
            // 
            this.valor107DataGridViewTextBoxColumn.DataPropertyName = "Valor107";
            this.valor107DataGridViewTextBoxColumn.HeaderText = "Valor107";
            this.valor107DataGridViewTextBoxColumn.Name = "valor107DataGridViewTextBoxColumn";
            this.valor107DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor107DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor108DataGridViewTextBoxColumn
            // 
            this.valor108DataGridViewTextBoxColumn.DataPropertyName = "Valor108";
            this.valor108DataGridViewTextBoxColumn.HeaderText = "Valor108";
            this.valor108DataGridViewTextBoxColumn.Name = "valor108DataGridViewTextBoxColumn";
            this.valor108DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor108DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor109DataGridViewTextBoxColumn
            // 
            this.valor109DataGridViewTextBoxColumn.DataPropertyName = "Valor109";
            this.valor109DataGridViewTextBoxColumn.HeaderText = "Valor109";
            this.valor109DataGridViewTextBoxColumn.Name = "valor109DataGridViewTextBoxColumn";
            this.valor109DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor109DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor110DataGridViewTextBoxColumn
            // 
            this.valor110DataGridViewTextBoxColumn.DataPropertyName = "Valor110";
            this.valor110DataGridViewTextBoxColumn.HeaderText = "Valor110";
            this.valor110DataGridViewTextBoxColumn.Name = "valor110DataGridViewTextBoxColumn";
            this.valor110DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor110DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor111DataGridViewTextBoxColumn
            // 
            this.valor111DataGridViewTextBoxColumn.DataPropertyName = "Valor111";
            this.valor111DataGridViewTextBoxColumn.HeaderText = "Valor111";
            this.valor111DataGridViewTextBoxColumn.Name = "valor111DataGridViewTextBoxColumn";
            this.valor111DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor111DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor112DataGridViewTextBoxColumn
            // 
            this.valor112DataGridViewTextBoxColumn.DataPropertyName = "Valor112";
            this.valor112DataGridViewTextBoxColumn.HeaderText = "Valor112";
            this.valor112DataGridViewTextBoxColumn.Name = "valor112DataGridViewTextBoxColumn";
            this.valor112DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor112DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor113DataGridViewTextBoxColumn
            // 
            this.valor113DataGridViewTextBoxColumn.DataPropertyName = "Valor113";
            this.valor113DataGridViewTextBoxColumn.HeaderText = "Valor113";
            this.valor113DataGridViewTextBoxColumn.Name = "valor113DataGridViewTextBoxColumn";
            this.valor113DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor113DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor114DataGridViewTextBoxColumn
            // 
            this.valor114DataGridViewTextBoxColumn.DataPropertyName = "Valor114";
            this.valor114DataGridViewTextBoxColumn.HeaderText = "Valor114";
            this.valor114DataGridViewTextBoxColumn.Name = "valor114DataGridViewTextBoxColumn";
            this.valor114DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor114DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor115DataGridViewTextBoxColumn
            // 
            this.valor115DataGridViewTextBoxColumn.DataPropertyName = "Valor115";
            this.valor115DataGridViewTextBoxColumn.HeaderText = "Valor115";
            this.valor115DataGridViewTextBoxColumn.Name = "valor115DataGridViewTextBoxColumn";
            this.valor115DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor115DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor116DataGridViewTextBoxColumn
            // 
            this.valor116DataGridViewTextBoxColumn.DataPropertyName = "Valor116";
            this.valor116DataGridViewTextBoxColumn.HeaderText = "Valor116";
            this.valor116DataGridViewTextBoxColumn.Name = "valor116DataGridViewTextBoxColumn";
            this.valor116DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor116DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor117DataGridViewTextBoxColumn
            // 
            this.valor117DataGridViewTextBoxColumn.DataPropertyName = "Valor117";
            this.valor117DataGridViewTextBoxColumn.HeaderText = "Valor117";
            this.valor117DataGridViewTextBoxColumn.Name = "valor117DataGridViewTextBoxColumn";
            this.valor117DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor117DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor118DataGridViewTextBoxColumn
            // 
            this.valor118DataGridViewTextBoxColumn.DataPropertyName = "Valor118";
            this.valor118DataGridViewTextBoxColumn.HeaderText = "Valor118";
            this.valor118DataGridViewTextBoxColumn.Name = "valor118DataGridViewTextBoxColumn";
            this.valor118DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor118DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor119DataGridViewTextBoxColumn
            // 
            this.valor119DataGridViewTextBoxColumn.DataPropertyName = "Valor119";
            this.valor119DataGridViewTextBoxColumn.HeaderText = "Valor119";
            this.valor119DataGridViewTextBoxColumn.Name = "valor119DataGridViewTextBoxColumn";
            this.valor119DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor119DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor120DataGridViewTextBoxColumn
            // 
            this.valor120DataGridViewTextBoxColumn.DataPropertyName = "Valor120";
            this.valor120DataGridViewTextBoxColumn.HeaderText = "Valor120";
            this.valor120DataGridViewTextBoxColumn.Name = "valor120DataGridViewTextBoxColumn";
            this.valor120DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor120DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor121DataGridViewTextBoxColumn
            // 
            this.valor121DataGridViewTextBoxColumn.DataPropertyName = "Valor121";
            this.valor121DataGridViewTextBoxColumn.HeaderText = "Valor121";
            this.valor121DataGridViewTextBoxColumn.Name = "valor121DataGridViewTextBoxColumn";
            this.valor121DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor121DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor122DataGridViewTextBoxColumn
            // 
            this.valor122DataGridViewTextBoxColumn.DataPropertyName = "Valor122";
            this.valor122DataGridViewTextBoxColumn.HeaderText = "Valor122";
            this.valor122DataGridViewTextBoxColumn.Name = "valor122DataGridViewTextBoxColumn";
            this.valor122DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor122DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor123DataGridViewTextBoxColumn
            // 
            this.valor123DataGridViewTextBoxColumn.DataPropertyName = "Valor123";
            this.valor123DataGridViewTextBoxColumn.HeaderText = "Valor123";
            this.valor123DataGridViewTextBoxColumn.Name = "valor123DataGridViewTextBoxColumn";
            this.valor123DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor123DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor124DataGridViewTextBoxColumn
            // 
            this.valor124DataGridViewTextBoxColumn.DataPropertyName = "Valor124";
            this.valor124DataGridViewTextBoxColumn.HeaderText = "Valor124";
            this.valor124DataGridViewTextBoxColumn.Name = "valor124DataGridViewTextBoxColumn";
            this.valor124DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor124DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor125DataGridViewTextBoxColumn
            // 
            this.valor125DataGridViewTextBoxColumn.DataPropertyName = "Valor125";
            this.valor125DataGridViewTextBoxColumn.HeaderText = "Valor125";
            this.valor125DataGridViewTextBoxColumn.Name = "valor125DataGridViewTextBoxColumn";
            this.valor125DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor125DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor126DataGridViewTextBoxColumn
            // 
            this.valor126DataGridViewTextBoxColumn.DataPropertyName = "Valor126";
            this.valor126DataGridViewTextBoxColumn.HeaderText = "Valor126";
            this.valor126DataGridViewTextBoxColumn.Name = "valor126DataGridViewTextBoxColumn";
            this.valor126DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor126DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor127DataGridViewTextBoxColumn
            // 
            this.valor127DataGridViewTextBoxColumn.DataPropertyName = "Valor127";
            this.valor127DataGridViewTextBoxColumn.HeaderText = "Valor127";
            this.valor127DataGridViewTextBoxColumn.Name = "valor127DataGridViewTextBoxColumn";
            this.valor127DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor127DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor128DataGridViewTextBoxColumn
            // 
            this.valor128DataGridViewTextBoxColumn.DataPropertyName = "Valor128";
            this.valor128DataGridViewTextBoxColumn.HeaderText = "Valor128";
            this.valor128DataGridViewTextBoxColumn.Name = "valor128DataGridViewTextBoxColumn";
            this.valor128DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor128DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor129DataGridViewTextBoxColumn
            // 
            this.valor129DataGridViewTextBoxColumn.DataPropertyName = "Valor129";
            this.valor129DataGridViewTextBoxColumn.HeaderText = "Valor129";
            this.valor129DataGridViewTextBoxColumn.Name = "valor129DataGridViewTextBoxColumn";
            this.valor129DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor129DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor130DataGridViewTextBoxColumn
            // 
            this.valor130DataGridViewTextBoxColumn.DataPropertyName = "Valor130";
            this.valor130DataGridViewTextBoxColumn.HeaderText = "Valor130";
            this.valor130DataGridViewTextBoxColumn.Name = "valor130DataGridViewTextBoxColumn";
            this.valor130DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor130DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor131DataGridViewTextBoxColumn
            // 
            this.valor131DataGridViewTextBoxColumn.DataPropertyName = "Valor131";
            this.valor131DataGridViewTextBoxColumn.HeaderText = "Valor131";
            this.valor131DataGridViewTextBoxColumn.Name = "valor131DataGridViewTextBoxColumn";
            this.valor131DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor131DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor132DataGridViewTextBoxColumn
            // 
            this.valor132DataGridViewTextBoxColumn.DataPropertyName = "Valor132";
            this.valor132DataGridViewTextBoxColumn.HeaderText = "Valor132";
            this.valor132DataGridViewTextBoxColumn.Name = "valor132DataGridViewTextBoxColumn";
            this.valor132DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor132DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor133DataGridViewTextBoxColumn
            // 
            this.valor133DataGridViewTextBoxColumn.DataPropertyName = "Valor133";
            this.valor133DataGridViewTextBoxColumn.HeaderText = "Valor133";
            this.valor133DataGridViewTextBoxColumn.Name = "valor133DataGridViewTextBoxColumn";
            this.valor133DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor133DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor134DataGridViewTextBoxColumn
            // 
            this.valor134DataGridViewTextBoxColumn.DataPropertyName = "Valor134";
            this.valor134DataGridViewTextBoxColumn.HeaderText = "Valor134";
            this.valor134DataGridViewTextBoxColumn.Name = "valor134DataGridViewTextBoxColumn";
            this.valor134DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor134DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor135DataGridViewTextBoxColumn
            // 
            this.valor135DataGridViewTextBoxColumn.DataPropertyName = "Valor135";
            this.valor135DataGridViewTextBoxColumn.HeaderText = "Valor135";
            this.valor135DataGridViewTextBoxColumn.Name = "valor135DataGridViewTextBoxColumn";
            this.valor135DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor135DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor136DataGridViewTextBoxColumn
            // 
            this.valor136DataGridViewTextBoxColumn.DataPropertyName = "Valor136";
            this.valor136DataGridViewTextBoxColumn.HeaderText = "Valor136";
            this.valor136DataGridViewTextBoxColumn.Name = "valor136DataGridViewTextBoxColumn";
            this.valor136DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor136DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor137DataGridViewTextBoxColumn
            // 
            this.valor137DataGridViewTextBoxColumn.DataPropertyName = "Valor137";
            this.valor137DataGridViewTextBoxColumn.HeaderText = "Valor137";
            this.valor137DataGridViewTextBoxColumn.Name = "valor137DataGridViewTextBoxColumn";
            this.valor137DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor137DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor138DataGridViewTextBoxColumn
            // 
            this.valor138DataGridViewTextBoxColumn.DataPropertyName = "Valor138";
            this.valor138DataGridViewTextBoxColumn.HeaderText = "Valor138";
            this.valor138DataGridViewTextBoxColumn.Name = "valor138DataGridViewTextBoxColumn";
            this.valor138DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor138DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor139DataGridViewTextBoxColumn
            // 
            this.valor139DataGridViewTextBoxColumn.DataPropertyName = "Valor139";
            this.valor139DataGridViewTextBoxColumn.HeaderText = "Valor139";
            this.valor139DataGridViewTextBoxColumn.Name = "valor139DataGridViewTextBoxColumn";
            this.valor139DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor139DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor140DataGridViewTextBoxColumn
            // 
            this.valor140DataGridViewTextBoxColumn.DataPropertyName = "Valor140";
            this.valor140DataGridViewTextBoxColumn.HeaderText = "Valor140";
            this.valor140DataGridViewTextBoxColumn.Name = "valor140DataGridViewTextBoxColumn";
            this.valor140DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor140DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor141DataGridViewTextBoxColumn
            // 
            this.valor141DataGridViewTextBoxColumn.DataPropertyName = "Valor141";
            this.valor141DataGridViewTextBoxColumn.HeaderText = "Valor141";
            this.valor141DataGridViewTextBoxColumn.Name = "valor141DataGridViewTextBoxColumn";
            this.valor141DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor141DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor142DataGridViewTextBoxColumn
            // 
            this.valor142DataGridViewTextBoxColumn.DataPropertyName = "Valor142";
            this.valor142DataGridViewTextBoxColumn.HeaderText = "Valor142";
            this.valor142DataGridViewTextBoxColumn.Name = "valor142DataGridViewTextBoxColumn";
            this.valor142DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor142DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor143DataGridViewTextBoxColumn
            // 
            this.valor143DataGridViewTextBoxColumn.DataPropertyName = "Valor143";
            this.valor143DataGridViewTextBoxColumn.HeaderText = "Valor143";
            this.valor143DataGridViewTextBoxColumn.Name = "valor143DataGridViewTextBoxColumn";
            this.valor143DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor143DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor144DataGridViewTextBoxColumn
            // 
            this.valor144DataGridViewTextBoxColumn.DataPropertyName = "Valor144";
            this.valor144DataGridViewTextBoxColumn.HeaderText = "Valor144";
            this.valor144DataGridViewTextBoxColumn.Name = "valor144DataGridViewTextBoxColumn";
            this.valor144DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor144DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor145DataGridViewTextBoxColumn
            // 
            this.valor145DataGridViewTextBoxColumn.DataPropertyName = "Valor145";
            this.valor145DataGridViewTextBoxColumn.HeaderText = "Valor145";
            this.valor145DataGridViewTextBoxColumn.Name = "valor145DataGridViewTextBoxColumn";
            this.valor145DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor145DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor146DataGridViewTextBoxColumn
            // 
            this.valor146DataGridViewTextBoxColumn.DataPropertyName = "Valor146";
            this.valor146DataGridViewTextBoxColumn.HeaderText = "Valor146";
            this.valor146DataGridViewTextBoxColumn.Name = "valor146DataGridViewTextBoxColumn";
            this.valor146DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor146DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor147DataGridViewTextBoxColumn
            // 
            this.valor147DataGridViewTextBoxColumn.DataPropertyName = "Valor147";
            this.valor147DataGridViewTextBoxColumn.HeaderText = "Valor147";
            this.valor147DataGridViewTextBoxColumn.Name = "valor147DataGridViewTextBoxColumn";
            this.valor147DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor147DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor148DataGridViewTextBoxColumn
            // 
            this.valor148DataGridViewTextBoxColumn.DataPropertyName = "Valor148";
            this.valor148DataGridViewTextBoxColumn.HeaderText = "Valor148";
            this.valor148DataGridViewTextBoxColumn.Name = "valor148DataGridViewTextBoxColumn";
            this.valor148DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor148DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor149DataGridViewTextBoxColumn
            // 
            this.valor149DataGridViewTextBoxColumn.DataPropertyName = "Valor149";
            this.valor149DataGridViewTextBoxColumn.HeaderText = "Valor149";
            this.valor149DataGridViewTextBoxColumn.Name = "valor149DataGridViewTextBoxColumn";
            this.valor149DataGridViewTextBoxColumn.ReadOnly = true;
            this.valor149DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Sumario
            // 
            this.Sumario.DataPropertyName = "Sumario";
            this.Sumario.HeaderText = "Sumário";
            this.Sumario.Name = "Sumario";
            this.Sumario.ReadOnly = true;
            this.Sumario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ResultadoPorTalhaoView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 412);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ResultadoPorTalhaoView";
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Text = "209 - Comparativo de resultado por talhão";
            this.Load += new System.EventHandler(this.resultadoPorTalhaoView_Load);
            this.Shown += new System.EventHandler(this.resultadoPorTalhaoView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.resultadoPorTalhaoView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelAnoAgricola.ResumeLayout(false);
            this.panelAnoAgricola.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnoAgricola)).EndInit();
            this.panelCultura.ResumeLayout(false);
            this.panelCultura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCultura)).EndInit();
            this.panelFazendas.ResumeLayout(false);
            this.panelFazendas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverFazendas)).EndInit();
            this.panelTalhoes.ResumeLayout(false);
            this.panelTalhoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverTalhoes)).EndInit();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miAnoAgricola;
        private System.Windows.Forms.ToolStripMenuItem miCultura;
        private System.Windows.Forms.ToolStripMenuItem miFazendas;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.FlowLayoutPanel panelFazendas;
        private System.Windows.Forms.Label lbFazendas;
        private System.Windows.Forms.FlowLayoutPanel panelAnoAgricola;
        private System.Windows.Forms.FlowLayoutPanel panelCultura;
        private System.Windows.Forms.Label lbCultura;
        private System.Windows.Forms.PictureBox btRemoverFazendas;
        private System.Windows.Forms.Label lbAnoAgricola;
        private System.Windows.Forms.PictureBox btRemoverCultura;
        private System.Windows.Forms.FlowLayoutPanel panelTalhoes;
        private System.Windows.Forms.Label lbTalhoes;
        private System.Windows.Forms.PictureBox btRemoverTalhoes;
        private System.Windows.Forms.ToolStripMenuItem miTalhoes;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.PictureBox btRemoverAnoAgricola;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miDefinirPreferencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoReduzido;
        private System.Windows.Forms.DataGridViewLinkColumn valor00DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor01DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor02DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor03DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor04DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor05DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor06DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor07DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor08DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor09DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor21DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor22DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor23DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor24DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor25DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor26DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor27DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor28DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor29DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor30DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor31DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor32DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor33DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor34DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor35DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor36DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor37DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor38DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor39DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor40DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor41DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor42DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor43DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor44DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor45DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor46DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor47DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor48DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor49DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor50DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor51DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor52DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor53DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor54DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor55DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor56DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor57DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor58DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor59DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor60DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor61DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor62DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor63DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor64DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor65DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor66DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor67DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor68DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor69DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor70DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor71DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor72DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor73DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor74DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor75DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor76DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor77DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor78DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor79DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor80DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor81DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor82DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor83DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor84DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor85DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor86DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor87DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor88DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor89DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor90DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor91DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor92DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor93DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor94DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor95DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor96DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor97DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor98DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor99DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor100DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor101DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor102DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor103DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor104DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor105DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor106DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor107DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor108DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor109DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor110DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor111DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor112DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor113DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor114DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor115DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor116DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor117DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor118DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor119DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor120DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor121DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor122DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor123DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor124DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor125DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor126DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor127DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor128DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor129DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor130DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor131DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor132DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor133DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor134DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor135DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor136DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor137DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor138DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor139DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor140DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor141DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor142DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor143DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor144DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor145DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor146DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor147DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor148DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn valor149DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumario;
    }
}
