/*
 * Android ISecurityManager whose file-protection call does nothing.
 */
using Java.IO;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class SecurityManagerDelegate : ISecurityManager
	{
		public SecurityManagerDelegate()
		{
		}

		public void SetFileProtection(string fileName)
		{
			// Not required for Android
		}
	}
}
