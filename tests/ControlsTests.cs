using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public partial class ControlsTests
{
    /// <summary>
    /// Every window and user control of FenveVex in the build is made (resources, child controls,
    /// designer code, what it reads from an empty database) without an exception. A class without a parameterless constructor gets its
    /// shortest constructor with empty arguments ("", empty arrays, default values, null).
    /// </summary>
    [Fact]
    public void EveryFormAndUserControlConstructs()
    {
        Type[] types = typeof(ValidatedTextBox2).Assembly.GetTypes()
            .Where(t => !t.IsAbstract && !t.ContainsGenericParameters && (typeof(Form).IsAssignableFrom(t) || typeof(UserControl).IsAssignableFrom(t)))
            .ToArray();
        List<string> failures = new List<string>();
        ExtControls.DBIO.MainConnection = new EmptyDatabase();
        foreach (Type type in types)
        {
            ConstructorInfo constructor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderBy(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null) continue;
            object[] arguments = constructor.GetParameters().Select(p => EmptyValue(p.ParameterType)).ToArray();
            string failure = null;
            // Each window is made on its own thread, so one that opens a modal message while it is
            // made is reported instead of stopping the run.
            Thread thread = new Thread(() =>
            {
                try
                {
                    ((Control)constructor.Invoke(arguments)).Dispose();
                }
                catch (TargetInvocationException e)
                {
                    failure = e.InnerException.GetType().Name + ": " + e.InnerException.Message + " " + (e.InnerException.StackTrace ?? string.Empty).Split('\n')[0].Trim();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(20000)) failure = "not made within 20 s (a modal window?)";
            if (failure != null) failures.Add(type.FullName + ": " + failure);
        }
        ExtControls.DBIO.MainConnection = null;
        Assert.True(types.Length > 0);
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }

    private static object EmptyValue(Type type)
    {
        if (type.IsByRef) type = type.GetElementType();
        if (type == typeof(string)) return string.Empty;
        if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }

    private sealed class TypedBox : ValidatedTextBox2
    {
        public bool Type(char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            OnKeyPress(e);
            return !e.Handled;
        }
    }

    /// <summary>
    /// A Decimal box takes one decimal separator: a second '.' or ',' is refused, a digit is not.
    /// </summary>
    [Fact]
    public void DecimalBoxRefusesSecondSeparator()
    {
        string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        using (TypedBox box = new TypedBox())
        {
            box.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 20);
            box.Text = "12";
            Assert.True(box.Type('.'));
            box.Text = "12" + separator + "5";
            Assert.False(box.Type('.'));
            Assert.False(box.Type(','));
            Assert.True(box.Type('7'));
            Assert.True(box.IsValid());
        }
    }
}
