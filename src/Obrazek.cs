/*
 * Plain data holders: Obrazek carries four string properties and a bool flag, and ObrazekNaStronie
 * pairs a reference to an Obrazek with two integer coordinates, so several ObrazekNaStronie
 * entries can point at one Obrazek instance.
 */
namespace Bliss
{
	public class Obrazek
	{
		private string _Plik;
		private string _PlikNaDysku;
		private string _Znaczenie;
		private string _Slownik;
		private bool _Bledny;

		public string plik { get => _Plik; set => _Plik = value; }
		public string plikNaDysku { get => _PlikNaDysku; set => _PlikNaDysku = value; }
		public string znaczenie { get => _Znaczenie; set => _Znaczenie = value; }
		public string slownik { get => _Slownik; set => _Slownik = value; }
		public bool bledny { get => _Bledny; set => _Bledny = value; }

		public Obrazek()
		{
			// Sets the flag to false, which is already the bool default; the four strings stay
			// null until assigned.
			bledny = false;
		}
	}

	public class ObrazekNaStronie
	{
		private Obrazek _Obrazek;
		private int _PozycjaX;
		private int _PozycjaY;

		public Obrazek obrazek { get => _Obrazek; set => _Obrazek = value; }
		public int pozycjaX { get => _PozycjaX; set => _PozycjaX = value; }
		public int pozycjaY { get => _PozycjaY; set => _PozycjaY = value; }
	}
}
