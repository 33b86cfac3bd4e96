/*
 * Holds a subject ID, name, email and gender for one user.
 */
namespace Core.Domain.Models
{
    public class Profile
    {
        public string SubjectId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public Gender Gender { get; set; }
    }
}
