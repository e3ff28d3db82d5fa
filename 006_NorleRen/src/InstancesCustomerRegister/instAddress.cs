namespace NorleRen.InstancesCustomerRegister
{
    /// <summary>
    /// Adds nothing to Address, like the other inst* classes; the form reads the Consulting
    /// attributes from the base type.
    /// </summary>
    public class instAddress : Address
    {
        public instAddress()
        {
        }
    }
}
