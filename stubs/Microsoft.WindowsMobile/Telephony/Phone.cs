// Stand-in for the Windows Mobile telephony library (Microsoft.WindowsMobile.Telephony): the phone.
// This machine has no phone radio (SystemState.PhoneRadioPresent is false), so dialing fails.
using System;

namespace Microsoft.WindowsMobile.Telephony
{
    public class Phone
    {
        public void Talk(string phoneNumber)
        {
            Talk(phoneNumber, false);
        }

        public void Talk(string phoneNumber, bool showPrompt)
        {
            throw new InvalidOperationException("There is no phone on this device to call " + phoneNumber + ".");
        }
    }
}
