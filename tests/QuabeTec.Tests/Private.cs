using System.Reflection;

namespace QuabeTec.Tests
{
    /// Reaches a form's designer fields and handlers, as its own events do.
    static class Private
    {
        /// <summary>
        /// Public is included so one lookup finds both designer fields and public members.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// An unknown name makes GetField return null, so this throws NullReferenceException.
        /// </summary>
        public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, Flags).GetValue(target);

        public static void Call(object target, string method, params object[] args) => target.GetType().GetMethod(method, Flags).Invoke(target, args);
    }
}
