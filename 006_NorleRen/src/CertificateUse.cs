/*
 * A three-way certificate choice, Any, ValidOnly or NonValid, stored as 0, 1 and 2.
 */
namespace NorleRen
{
    public enum CertificateUse
    {
        Any = 0,
        ValidOnly = 1,
        NonValid = 2
    }
}
