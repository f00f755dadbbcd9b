/*
 * Wraps a delegate so that, when its target is a form and the call comes from another thread, it
 * runs through Form.Invoke.
 */
using System;
using System.Windows.Forms;

namespace Parts.Forms {
  public class FormSafeDelegate {
    private Delegate d;
    private Form target;
    public FormSafeDelegate(Delegate d) {
      target = d.Target as Form;
      this.d = d;
    }
    public void Invoke(params object[] args) {
      if (target != null && target.InvokeRequired)
        target.Invoke(d,args);
      else
        d.DynamicInvoke(args);
    }
  }
}
