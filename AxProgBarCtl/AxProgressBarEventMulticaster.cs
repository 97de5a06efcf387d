/*
 * Turns each TileClick call into a __ProgressBar_TileClickEvent carrying the same three values and
 * passes it to the AxProgressBar supplied at construction, through that control's
 * RaiseOnTileClick.
 */
namespace AxProgBarCtl {

    /// <include file='doc\AxProgressBar.uex' path='docs/doc[@for="AxProgressBarEventMulticaster"]/*' />
    public class AxProgressBarEventMulticaster : ProgBarCtl.__ProgressBar  {
        
        AxProgressBar parent;
        
        public AxProgressBarEventMulticaster(AxProgressBar parent) {
            this.parent = parent;
        }
        
        /// <include file='doc\AxProgressBar.uex' path='docs/doc[@for="AxProgressBarEventMulticaster.TileClick"]/*' />
        public virtual void TileClick(int tileNumber, int tileCount, short button) {
            __ProgressBar_TileClickEvent e = new __ProgressBar_TileClickEvent(tileNumber, tileCount, button);
            // The parent is passed as the sender, so handlers receive the control rather than this
            // multicaster.
            parent.RaiseOnTileClick(parent, e);
        }
    }
}
