using System;
using System.Windows.Forms;

namespace TimeUpload
{
    /// <summary>
    /// Tela de configuração aberta pelo serviço quando Hora, Cliente ou Diretorio estão vazios.
    /// Salvar grava o ini.ini por Config.Salva.
    /// </summary>
    public class frmConfig : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblHora;
        private TextBox txtHora;
        private Label lblCliente;
        private TextBox txtCliente;
        private Label lblDiretorio;
        private TextBox txtDiretorio;
        private Label lblExtencao;
        private TextBox txtExtencao;
        private Label lblDiretorioMapeado;
        private TextBox txtDiretorioMapeado;
        private CheckBox chkDeletarArquivo;
        private CheckBox chkCopiaImediata;
        private Button btnSalvar;

        public frmConfig()
        {
            InitializeComponent();
            this.txtHora.Text = Config.Hora;
            this.txtCliente.Text = Config.Cliente;
            this.txtDiretorio.Text = Config.Diretorio;
            this.txtExtencao.Text = Config.Extencao;
            this.txtDiretorioMapeado.Text = Config.DiretorioMapeado;
            this.chkDeletarArquivo.Checked = Config.DeletarArquivo;
            this.chkCopiaImediata.Checked = Config.CopiaImediata;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (Config.Salva(this.txtHora.Text, this.txtCliente.Text, this.txtDiretorio.Text, this.chkDeletarArquivo.Checked, this.chkCopiaImediata.Checked, this.txtExtencao.Text, this.txtDiretorioMapeado.Text))
                this.Close();
            else
                MessageBox.Show("Não foi possível salvar as configurações.", "TimeUpload", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHora = new System.Windows.Forms.Label();
            this.txtHora = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblDiretorio = new System.Windows.Forms.Label();
            this.txtDiretorio = new System.Windows.Forms.TextBox();
            this.lblExtencao = new System.Windows.Forms.Label();
            this.txtExtencao = new System.Windows.Forms.TextBox();
            this.lblDiretorioMapeado = new System.Windows.Forms.Label();
            this.txtDiretorioMapeado = new System.Windows.Forms.TextBox();
            this.chkDeletarArquivo = new System.Windows.Forms.CheckBox();
            this.chkCopiaImediata = new System.Windows.Forms.CheckBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHora
            // 
            this.lblHora.Location = new System.Drawing.Point(12, 15);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(130, 20);
            this.lblHora.Text = "Hora (00:00)";
            // 
            // txtHora
            // 
            this.txtHora.Location = new System.Drawing.Point(150, 12);
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new System.Drawing.Size(80, 20);
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(12, 45);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(130, 20);
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(150, 42);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(260, 20);
            // 
            // lblDiretorio
            // 
            this.lblDiretorio.Location = new System.Drawing.Point(12, 75);
            this.lblDiretorio.Name = "lblDiretorio";
            this.lblDiretorio.Size = new System.Drawing.Size(130, 20);
            this.lblDiretorio.Text = "Diretório";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.Location = new System.Drawing.Point(150, 72);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Size = new System.Drawing.Size(260, 20);
            // 
            // lblExtencao
            // 
            this.lblExtencao.Location = new System.Drawing.Point(12, 105);
            this.lblExtencao.Name = "lblExtencao";
            this.lblExtencao.Size = new System.Drawing.Size(130, 20);
            this.lblExtencao.Text = "Extensão";
            // 
            // txtExtencao
            // 
            this.txtExtencao.Location = new System.Drawing.Point(150, 102);
            this.txtExtencao.Name = "txtExtencao";
            this.txtExtencao.Size = new System.Drawing.Size(80, 20);
            // 
            // lblDiretorioMapeado
            // 
            this.lblDiretorioMapeado.Location = new System.Drawing.Point(12, 135);
            this.lblDiretorioMapeado.Name = "lblDiretorioMapeado";
            this.lblDiretorioMapeado.Size = new System.Drawing.Size(130, 20);
            this.lblDiretorioMapeado.Text = "Diretório mapeado";
            // 
            // txtDiretorioMapeado
            // 
            this.txtDiretorioMapeado.Location = new System.Drawing.Point(150, 132);
            this.txtDiretorioMapeado.Name = "txtDiretorioMapeado";
            this.txtDiretorioMapeado.Size = new System.Drawing.Size(260, 20);
            // 
            // chkDeletarArquivo
            // 
            this.chkDeletarArquivo.Location = new System.Drawing.Point(150, 162);
            this.chkDeletarArquivo.Name = "chkDeletarArquivo";
            this.chkDeletarArquivo.Size = new System.Drawing.Size(260, 20);
            this.chkDeletarArquivo.Text = "Deletar arquivo após a cópia";
            // 
            // chkCopiaImediata
            // 
            this.chkCopiaImediata.Location = new System.Drawing.Point(150, 187);
            this.chkCopiaImediata.Name = "chkCopiaImediata";
            this.chkCopiaImediata.Size = new System.Drawing.Size(260, 20);
            this.chkCopiaImediata.Text = "Cópia imediata após o backup";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(335, 220);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // frmConfig
            // 
            this.ClientSize = new System.Drawing.Size(424, 257);
            this.Controls.Add(this.lblHora);
            this.Controls.Add(this.txtHora);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblDiretorio);
            this.Controls.Add(this.txtDiretorio);
            this.Controls.Add(this.lblExtencao);
            this.Controls.Add(this.txtExtencao);
            this.Controls.Add(this.lblDiretorioMapeado);
            this.Controls.Add(this.txtDiretorioMapeado);
            this.Controls.Add(this.chkDeletarArquivo);
            this.Controls.Add(this.chkCopiaImediata);
            this.Controls.Add(this.btnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TimeUpload - Configurações";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
