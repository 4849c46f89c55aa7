namespace TeldeNo.Forms.UserPanels
{
  using System;
  using System.ComponentModel;
  using System.IO;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;

  public partial class UP_Insert : Form
  {
    public string _path;
    private IContainer components;
    private OpenFileDialog openFileDialog1;
    private Label label1;
    private Button button1;
    private Label label2;
    public ComboBox comboBox1;
    public TextBox textBox1;
    private Button button2;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UP_Insert(string path_type)
    {
      this._path = path_type;
      this.InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnInsertClick(object a, EventArgs b)
    {
      try
      {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.InitialDirectory = this.GetLibrary().GetLastDirectory();
        openFileDialog.Filter = "Файлы библиотеки (*.rfa)|*.rfa";
        openFileDialog.FilterIndex = 2;
        openFileDialog.RestoreDirectory = false;
        if (!Directory.Exists(this._path))
          Directory.CreateDirectory(this._path);
        if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
        {
          FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
          if (Path.IsPathRooted(openFileDialog.FileName) && fileInfo.Extension.ToLower() == ".rfa")
          {
            string str = fileInfo.Name;
            if (this.comboBox1.SelectedText.Length > 0)
              str = this.comboBox1.SelectedText + "_" + str;
            System.IO.File.Copy(fileInfo.FullName, this._path + "\\" + str, true);
            this.GetLibrary().Refresh(this._path);
            this.GetLibrary().SetLastFile(openFileDialog.FileName);
            this.GetLibrary().Save();
            this.comboBox1.SelectedText = "";
          }
        }
        this.Close();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLibraryClick(object a, EventArgs b)
    {
      this.GetLibrary().ShowLibrary();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new Container();
      this.openFileDialog1 = new OpenFileDialog();
      this.label1 = new Label { Name = "label1", Text = "Префикс", Location = new System.Drawing.Point(12, 12), AutoSize = true };
      this.comboBox1 = new ComboBox { Name = "comboBox1", Location = new System.Drawing.Point(12, 32), Width = 260 };
      this.label2 = new Label { Name = "label2", Text = "Папка", Location = new System.Drawing.Point(12, 62), AutoSize = true };
      this.textBox1 = new TextBox { Name = "textBox1", Location = new System.Drawing.Point(12, 82), Width = 260, Text = this._path };
      this.button1 = new Button { Name = "button1", Text = "Вставить", Location = new System.Drawing.Point(12, 115) };
      this.button1.Click += this.OnInsertClick;
      this.button2 = new Button { Name = "button2", Text = "Библиотека", Location = new System.Drawing.Point(97, 115) };
      this.button2.Click += this.OnLibraryClick;
      this.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.label2, this.textBox1, this.button1, this.button2 });
      this.ClientSize = new System.Drawing.Size(290, 150);
      this.Name = "UP_Insert";
    }
  }
}
