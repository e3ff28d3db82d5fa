/*
 * Numbers four object kinds from 1, so none equals the default 0.
 */
namespace Consulting.Sync
{
    public enum ObjectType
    {
        Organization = 1,
        Customer = 2,
        Supplier = 3,
        Resource = 4
    }
}
