namespace Ber
{
    partial class AdatokAtveteleElozoEvForm
    {
        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.CheckBox cegTorzsadatChBox;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label1;
        private Ber.GroupBoxControl groupBoxControl1;
        private Ber.GridViewControl HibaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAKULAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private Ber.GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.CheckBox EgyszFoglChBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox SzamfejtesAdatokChBox;
        private Ber.GroupBoxControl groupBoxControl3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox TorzsadatokTolreseChBox;
        private System.Windows.Forms.CheckBox TorzsadatokChBox;
        private System.Windows.Forms.Button HibaListaButton;
    }
}
