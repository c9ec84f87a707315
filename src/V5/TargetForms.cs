/*
 * Opening any of these forms shows an empty window: each constructor sets only Name, so the form
 * has no controls, an empty title and the default size.
 */
using System.Windows.Forms;

namespace V5
{
    // The forms that MainBuyForm and SaleorderFrm open and whose content the code does not show:
    // each is a plain Form with the constructor its caller uses, and Name set to its class name
    // (DataBaseConn.CheckFormIsOpen compares Name). The arguments are not used.

    public class BuyorderFrm : Form
    {
        /// <summary>
        /// Each Name is a string literal, not taken from the type, so a class renamed without its
        /// literal keeps the old Name, and anything matching forms by Name then misses it.
        /// </summary>
        public BuyorderFrm(string arg1) { Name = "BuyorderFrm"; }
    }

    public class Stock_showFrm : Form
    {
        public Stock_showFrm() { Name = "Stock_showFrm"; }
    }

    public class PaymentFrm : Form
    {
        public PaymentFrm(string arg1, string arg2, string arg3) { Name = "PaymentFrm"; }
    }

    public class CorpFrm : Form
    {
        public CorpFrm(int arg1, int arg2) { Name = "CorpFrm"; }
    }

    public class StaffFrm : Form
    {
        public StaffFrm(int arg1) { Name = "StaffFrm"; }
    }

    public class StockFrm : Form
    {
        public StockFrm(int arg1) { Name = "StockFrm"; }
    }

    public class SingleproFrm : Form
    {
        public SingleproFrm(int arg1, int arg2) { Name = "SingleproFrm"; }
    }

    public class Corpbuyorder_listFrm : Form
    {
        public Corpbuyorder_listFrm() { Name = "Corpbuyorder_listFrm"; }
    }

    public class Probuyorder_listFrm : Form
    {
        public Probuyorder_listFrm() { Name = "Probuyorder_listFrm"; }
    }

    public class Manbuyorder_listFrm : Form
    {
        public Manbuyorder_listFrm() { Name = "Manbuyorder_listFrm"; }
    }

    public class Buyorderitem_listFrm : Form
    {
        public Buyorderitem_listFrm(string arg1, string arg2, string arg3, string arg4) { Name = "Buyorderitem_listFrm"; }
    }

    public class Buyitem_listFrm : Form
    {
        public Buyitem_listFrm(string arg1, string arg2, string arg3, string arg4) { Name = "Buyitem_listFrm"; }
    }

    public class Corpbuy_listFrm : Form
    {
        public Corpbuy_listFrm() { Name = "Corpbuy_listFrm"; }
    }

    public class Probuy_listFrm : Form
    {
        public Probuy_listFrm() { Name = "Probuy_listFrm"; }
    }

    public class Manbuy_listFrm : Form
    {
        public Manbuy_listFrm() { Name = "Manbuy_listFrm"; }
    }

    public class TransportsortFrm : Form
    {
        /// <summary>
        /// TransportsortFrm and PaysortFrm, like StaffFrm and StockFrm, share the same one-int
        /// constructor; only the Name set here tells their instances apart.
        /// </summary>
        public TransportsortFrm(int arg1) { Name = "TransportsortFrm"; }
    }

    public class PaysortFrm : Form
    {
        public PaysortFrm(int arg1) { Name = "PaysortFrm"; }
    }
}
