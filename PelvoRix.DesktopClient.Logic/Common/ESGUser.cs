using System.Runtime.Serialization;

namespace PelvoRix.DesktopClient.Common
{
    /// <summary>
    /// The signed-in user, as the server hands it back from a sign-in.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class ESGUser
    {
        [DataMember(Order = 0)]
        public int UserId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string UserName { get; set; }
    }
}
