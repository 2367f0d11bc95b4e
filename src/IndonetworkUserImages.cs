/*
 * Holds one image entry in four public settable properties and, beside them, exposes static
 * methods that each hand back a fixed text value. The two parts share no state: the static methods
 * need no instance and read no property, so filling or changing a record never alters what they
 * return.
 */
namespace Obsalin
{
    public class IndonetworkUserImages
    {
        public string external_id { get; set; }
        /// <summary>
        /// As an int, height reads 0 on a fresh record, so an unset height and a real zero of 0
        /// look the same to any reader.
        /// </summary>
        public int height { get; set; }
        public long id { get; set; }
        public string url { get; set; }
		
		/// <summary>
		/// Value01 to Value18 each return one unchanging 32-character literal, identical on every
		/// call.
		/// </summary>
		public static string Value01()
		{
			return "ef0c5e38ebb459281f5c1f0923b8f09a";
		}
		
		public static string Value02()
		{
			return "e3b00590c21eeb96dcd3c7eea6641e1c";
		}
		
		public static string Value03()
		{
			return "e5edce0ed4d55a64369e0b7e9e5526ec";
		}
		
		public static string Value04()
		{
			return "e100fe702bdeee8a926c45cdedefbe47";
		}
		
		public static string Value05()
		{
			return "e1684eb1ef79a1b1de9e6437ed69eb3e";
		}
		
		public static string Value06()
		{
			return "ed8ef3f96396efd2e7227deae2b77346";
		}
		
		public static string Value07()
		{
			return "c5e98ddd0b2d222db9f610a88c7ac5cd";
		}
		
		public static string Value08()
		{
			return "eeb0b249ed5e3363aed282be8d3db1de";
		}
		
		public static string Value09()
		{
			return "b52e414d2a54e42ef110b9f03bb10c85";
		}
		
		public static string Value10()
		{
			return "ce6af8db8deb8628de706be96a6cbf42";
		}
		
		public static string Value11()
		{
			return "e61380e53eb318afe4e35ec5c68d81bc";
		}
		
		public static string Value12()
		{
			return "ef911393210cd8181684a56c6b26b483";
		}
		
		public static string Value13()
		{
			return "e36e9cd4e0ef34bffe6ce6af2860a685";
		}
		
		public static string Value14()
		{
			return "e2febe23c3c000e359bceeb072eec2e8";
		}
		
		public static string Value15()
		{
			return "b0c30116194bb5a8a54c38803525da9e";
		}
		
		public static string Value16()
		{
			return "e51e569c11698bd9f83c294d5b5ac6e1";
		}
		
		public static string Value17()
		{
			return "e4bb36a1141eaadd99fe6f3470934aa1";
		}
		
		public static string Value18()
		{
			return "e8e3ffa5ca331ee0d3168440eb565eb4";
		}
    }
}
