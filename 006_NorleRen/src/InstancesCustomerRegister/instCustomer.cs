/*
 * A Customer subtype that adds nothing but an empty public constructor.
 */
namespace NorleRen.InstancesCustomerRegister
{
    public class instCustomer : Customer
    {
        public instCustomer()
        {
        }
    }
}
