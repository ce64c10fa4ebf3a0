using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the designer's private controls, and answers the message boxes a click shows.
/// </summary>
static class Forms
{
    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>Runs the click, closing every other form it opens; returns how many it closed.</summary>
    public static int ClosingDialogs(Form owner, System.Action click)
    {
        int closed = 0;
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != owner && open.Visible)
                    {
                        open.Close();
                        closed++;
                        break;
                    }
                }
            };
            timer.Start();
            click();
        }
        return closed;
    }
}
