/*
 * Person subtype that adds no members and constructs exactly like Person.
 */
namespace NorleRen.InstancesCustomerRegister
{
    public class instPerson : Person
    {
        public instPerson()
        {
            
            
        }
    }
}
