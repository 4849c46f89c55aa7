/*
 * WinForms form whose constructor only builds an empty component container; Dispose releases that
 * container before the base form cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.WPForm.Forms
{
  public class Form_Youtube : Form
  {
    private IContainer components;

    public Form_Youtube(string url_youtube)
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() => this.components = (IContainer) new Container();
  }
}
