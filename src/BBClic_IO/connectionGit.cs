/*
 * An empty class with only a parameterless constructor and no members.
 */
namespace BBClic_IO
{
    public class connectionGit
    {
        public connectionGit()
        {
        }
    }
}
