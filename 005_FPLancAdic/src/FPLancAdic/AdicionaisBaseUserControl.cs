/*
 * Supplies defaults that derived controls override: each control and editor property returns null,
 * PodeExcluir returns false, and the filter handler does nothing.
 */
namespace FPLancAdic
{
    public class AdicionaisBaseUserControl : WK.Windows.Forms.DataUserControl
    {
        public AdicionaisBaseUserControl()
        {
        }

        /// <summary>
        /// Callers get null here unless a derived control overrides it, so they must check for null
        /// before using the editor.
        /// </summary>
        public virtual WK.Windows.Forms.RegistroEditor Editor
        {
            get { return null; }
        }

        public virtual System.Windows.Forms.Label AcaoLabel
        {
            get { return null; }
        }

        public virtual System.Windows.Forms.Button AcceptButton
        {
            get { return null; }
        }

        public virtual System.Windows.Forms.Button CancelButton
        {
            get { return null; }
        }

        public virtual System.Windows.Forms.Control DataParentControl
        {
            get { return null; }
        }

        public virtual WK.Windows.Forms.WKGrid Grid
        {
            get { return null; }
        }

        /// <summary>
        /// Defaults to false, so a derived control must override this for deletion to be reported
        /// as allowed.
        /// </summary>
        public virtual bool PodeExcluir
        {
            get { return false; }
        }

        /// <summary>
        /// The empty body ignores filter results; a derived control overrides it to react to
        /// filtering.
        /// </summary>
        public virtual void filtroHelper_OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<WK.Radar.Objetos.AdicionalColetivo> args)
        {
        }
    }
}
