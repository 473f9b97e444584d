/*
 * Pairs a ViewEnum value with a display name, both fixed at construction; Name is virtual so a
 * subclass can return a different label.
 */
using System.Windows.Forms;
using obverel.brilator.ProduktManager;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.RingManager.Utils.FilterToolstrip
{
    class ViewItem
    {
        private readonly ViewEnum _view;
        private readonly string _name;

        public ViewItem(ViewEnum view, string name)
        {
            _view = view;
            _name = name;
        }

        public ViewEnum View
        {
            get { return _view; }
        }

        public virtual string Name
        {
            get { return _name; }
        }
    }
}
