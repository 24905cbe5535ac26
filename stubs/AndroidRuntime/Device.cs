// Stand-in for the phone: its fingerprint sensor, its screen showing one biometric prompt at a
// time, and the prompt's buttons. Callbacks run at once on the calling thread.
using StandIn.JavaClasses;

namespace StandIn {

	public static class Device {
		static BiometricPrompt shown;

		internal static void Show (BiometricPrompt prompt)
		{
			shown = prompt;
		}

		/// <summary>
		/// Ends the showing of prompt; false when it is not the prompt shown.
		/// </summary>
		internal static bool End (BiometricPrompt prompt)
		{
			if (prompt == null || shown != prompt)
				return false;
			shown = null;
			return true;
		}

		/// <summary>
		/// An enrolled finger ends the prompt with success (type 2, biometric); another finger is
		/// a failure, and the prompt stays.
		/// </summary>
		public static void TouchSensor (bool enrolledFinger)
		{
			BiometricPrompt prompt = shown;
			if (prompt != null && !enrolledFinger)
				prompt.Failed ();
			else if (End (prompt))
				prompt.Succeeded (2);
		}

		/// <summary>
		/// Ends a prompt that allows the device credential with success (type 1).
		/// </summary>
		public static void EnterDeviceCredential ()
		{
			BiometricPrompt prompt = shown;
			if (prompt != null && prompt.info.AllowsDeviceCredential && End (prompt))
				prompt.Succeeded (1);
		}

		/// <summary>
		/// Ends a prompt that has a negative button with error 13 and the button's text.
		/// </summary>
		public static void PressNegativeButton ()
		{
			BiometricPrompt prompt = shown;
			if (prompt != null && prompt.info.HasNegativeButton && End (prompt))
				prompt.Error (13, prompt.info.negativeButtonText);
		}
	}
}
