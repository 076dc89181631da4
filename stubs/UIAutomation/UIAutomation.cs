/*
 * Stand-in for Windows UI Automation (UIAutomationClient), which Mono does not have. It holds only
 * what EdgeUrlReader.GetEdgeInfo uses. Under Mono no process has a main window handle, so
 * GetEdgeInfo never reaches these members; each throws, since UI Automation needs Windows.
 */
namespace System.Windows.Automation
{
    public enum TreeScope { Descendants = 4 }

    public class AutomationProperty { }

    public class AutomationPattern { }

    public class Condition { }

    public class PropertyCondition : Condition
    {
        public PropertyCondition(AutomationProperty property, object value) { throw AutomationElement.NotSupported(); }
    }

    public class AutomationElement
    {
        internal static Exception NotSupported() => new PlatformNotSupportedException("UI Automation needs Windows.");

        public static AutomationProperty NameProperty => throw NotSupported();

        public static AutomationElement FromHandle(IntPtr hwnd) => throw NotSupported();

        public Information Current => throw NotSupported();

        public AutomationElement FindFirst(TreeScope scope, Condition condition) => throw NotSupported();

        public object GetCurrentPattern(AutomationPattern pattern) => throw NotSupported();

        public struct Information
        {
            public string Name => throw NotSupported();
        }
    }

    public class ValuePattern
    {
        public static AutomationPattern Pattern => throw AutomationElement.NotSupported();

        public Information Current => throw AutomationElement.NotSupported();

        public struct Information
        {
            public string Value => throw AutomationElement.NotSupported();
        }
    }
}
