using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum
{
    /// <summary>
    /// BindingList, którą siatka Windows Forms może sortować po kolumnie (właściwości elementu).
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _czyPosortowana;
        private ListSortDirection _kierunek;
        private PropertyDescriptor _wlasciwosc;

        public SortableBindingList() : base() { }

        public SortableBindingList(IList<T> lista) : base(lista) { }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _czyPosortowana;
        protected override ListSortDirection SortDirectionCore => _kierunek;
        protected override PropertyDescriptor SortPropertyCore => _wlasciwosc;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            var elementy = Items as List<T>;
            if (elementy == null)
                return;

            Comparison<T> porownanie = (a, b) =>
            {
                var wa = prop.GetValue(a) as IComparable;
                var wb = prop.GetValue(b);
                int wynik = wa == null ? (wb == null ? 0 : -1) : (wb == null ? 1 : wa.CompareTo(wb));
                return direction == ListSortDirection.Ascending ? wynik : -wynik;
            };
            // Sortowanie stabilne: równe wartości zachowują dotychczasową kolejność.
            var posortowane = elementy.Select((x, i) => new { x, i }).ToList();
            posortowane.Sort((a, b) => { int w = porownanie(a.x, b.x); return w != 0 ? w : a.i.CompareTo(b.i); });
            elementy.Clear();
            elementy.AddRange(posortowane.Select(x => x.x));

            _wlasciwosc = prop;
            _kierunek = direction;
            _czyPosortowana = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _czyPosortowana = false;
            _wlasciwosc = null;
        }
    }
}
