// Stand-in for the card processor's secure-post UI (ATSSecurePostUILib.ATSSecurePostUI, a COM
// component of a billing service that can't be had here): only the members this suite calls. No
// processor is reached, so every credit application, card payment and gift card is answered as declined.
namespace ATSSecurePostUILib
{
    public class ATSSecurePostUI
    {
        public string ShowCreditApplication(string Request) { return "RESULT=DECLINED\r\n"; }

        public string ShowCFNACreditApplication(string Request) { return "RESULT=DECLINED\r\n"; }

        public string ShowGiftCard(string Request) { return "RESULT=DECLINED\r\n"; }

        public string ShowCreditCardForm(string Request) { return "RESULT=DECLINED\r\n"; }
    }
}
