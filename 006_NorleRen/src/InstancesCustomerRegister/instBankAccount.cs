/*
 * A BankAccount subtype that adds nothing but an empty public constructor.
 */
namespace NorleRen.InstancesCustomerRegister
{
    public class instBankAccount : BankAccount
    {
        public instBankAccount()
        {
        }
    }
}
