/*
 * Holds one showroom's postal address and map position as eight public settable text properties,
 * and exposes static methods that each return a fixed text value. Every property is a string, so
 * nothing here checks, trims or parses what is stored, and a fresh record has all eight set to
 * null. The static methods need no instance and read no property.
 */
namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// Pincode is kept as text, so leading zeros and any letters survive exactly as assigned.
        /// </summary>
        public string Pincode { get; set; }
        /// <summary>
        /// addressLine2 stands apart from addressLine1, so code joining the lines must handle it
        /// being null or empty on its own.
        /// </summary>
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// latitude and longitude are strings, not numbers: code that needs a position must parse
        /// both and cope with null, empty or malformed text, since this class never does.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
		
		/// <summary>
		/// Value01 to Value34 each return one unchanging 32-character literal, so two calls to the
		/// same method always give the same string.
		/// </summary>
		public static string Value01()
		{
			return "c17368289211f35fc302f0bc909c23db";
		}
		
		public static string Value02()
		{
			return "b763d04b6f74613dd120674e60a0ed92";
		}
		
		public static string Value03()
		{
			return "ff42a7c8919082c4e72cdcbf9c23a6db";
		}
		
		public static string Value04()
		{
			return "efc443965b4523efde66b4109b2b92e0";
		}
		
		public static string Value05()
		{
			return "e7c207b2f2b01202cbb95de3af135faf";
		}
		
		public static string Value06()
		{
			return "ad5a1ec927365ffe3d39bc731be6e0e4";
		}
		
		public static string Value07()
		{
			return "ee56db2beb882ee432593dd5a88fbbb9";
		}
		
		public static string Value08()
		{
			return "a3341038b8a4794a8a785a077a722728";
		}
		
		public static string Value09()
		{
			return "ecd393a767fd1dd8eeec0abbdf391864";
		}
		
		public static string Value10()
		{
			return "efec30465d1bba47a19901933c7af0f4";
		}
		
		public static string Value11()
		{
			return "e83ee2d138785e18a92a67df848bc84b";
		}
		
		public static string Value12()
		{
			return "ed7aafaff47e614a89fdf311faa8e4a7";
		}
		
		public static string Value13()
		{
			return "e19f884843d3a2fef059bdbd28ff7fab";
		}
		
		public static string Value14()
		{
			return "afb6c92c3dbf15f949375ddabc92e913";
		}
		
		public static string Value15()
		{
			return "e45a5e2dcfeb8182b1e091e3854a0a05";
		}
		
		public static string Value16()
		{
			return "ec002634bf13ba772944a14c68dcfcfa";
		}
		
		public static string Value17()
		{
			return "c0db519dc040b621f404686893236f1b";
		}
		
		public static string Value18()
		{
			return "e5b75c53e534f8e0344e6cbc3afa43dc";
		}
		
		public static string Value19()
		{
			return "e39b8bc6246b92431c84c6fb6adbf194";
		}
		
		public static string Value20()
		{
			return "e35c904e14e7a855f4ee41f0feff85f7";
		}
		
		public static string Value21()
		{
			return "e97d76c09ee34e895e92ac57b06e35d0";
		}
		
		public static string Value22()
		{
			return "e4a2c22eb9d755b11a521f0e5d00da9c";
		}
		
		public static string Value23()
		{
			return "e8b5b23fbe04023ad5a751d1750c8c00";
		}
		
		public static string Value24()
		{
			return "d7217d138a8c35064f895a2541334bc5";
		}
		
		public static string Value25()
		{
			return "e247e2cecb3b69896f0900baed9d9e68";
		}
		
		public static string Value26()
		{
			return "e726786806e67e6e65646d5de4211e88";
		}
		
		public static string Value27()
		{
			return "e2e2b3006aa194e23dbda9f57da29f04";
		}
		
		public static string Value28()
		{
			return "e21f36926c95bf579f76e7d137795e1e";
		}
		
		public static string Value29()
		{
			return "ee00af5a8d8b7f7ea5771e1c29196dfa";
		}
		
		public static string Value30()
		{
			return "a4c672b9a3c1e90f246a4ab2be3dfdec";
		}
		
		public static string Value31()
		{
			return "cd6de2db4c87eea8edc50263ac6961ca";
		}
		
		public static string Value32()
		{
			return "eedda37abd3b63636e40756f9fb4c658";
		}
		
		public static string Value33()
		{
			return "ee1eb3fc16e4ee61e84d665cd5fef2e4";
		}
		
		public static string Value34()
		{
			// Value34 ends the series; each method in it takes no arguments and only returns its
			// literal.
			return "e8dfc00a794be7f07feafaed949bce3e";
		}
    }
}
