using System;

namespace NationalInstruments.Internal
{
    internal static class NiAssemblyInfo
    {
		/// <summary>
		/// Date Reference Assembly Will Expire
		/// </summary>
        internal static readonly DateTime ExpireDate = new DateTime(2010, 5, 15);

		/// <summary>
		/// Date of when build was created.
		/// </summary>
        internal static readonly DateTime StartDate = new DateTime(2010, 1, 15);

        public const string Version = "1.0.1.49157";

        public static bool IsBetaExpired()
        {
            DateTime now = DateTime.Now;
            return ((now >= ExpireDate) || (now < StartDate));
        }
    }
}
