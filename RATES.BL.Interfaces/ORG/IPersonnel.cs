// RATES.BL.Interfaces.ORG.IPersonnel of the RATES.BL.Interfaces library (not in the tree); RATES.BL.ORG.Personnel implements it.
namespace RATES.BL.Interfaces.ORG
{
    /// <summary>
    /// The logged-in user as the helpers (BELDEVAN.Client.LogedUser) see it.
    /// </summary>
    public interface IPersonnel
    {
        int Id { get; }
        int T3Id { get; }
        long LogInId { get; }
        string UserName { get; }
        string FirstName { get; }
        string LastName { get; }
        string NationalCode { get; }
        string FullName();
        IT3 GetT3();
        IAccessControl Access();
    }
}
