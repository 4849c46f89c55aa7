namespace Quavevia.McTs
{
    /// <summary>Fields of a task's storage.</summary>
    public enum TaskField
    {
    }

    /// <summary>How a user may work on a task.</summary>
    public enum TaskUserAccess
    {
    }

    /// <summary>Whether a user's access to a task stands.</summary>
    public enum UserAccessStatus
    {
    }

    public class User
    {
    }

    public class UserItem
    {
    }

    public class UserType
    {
    }

    public class TaskItem
    {
    }

    /// <summary>A linked model a task refers to.</summary>
    public class LinkInstance
    {
    }
}
