using System.Collections.Generic;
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

    /// <summary>
    /// Runs the click, answering every other form it opens with its accept button (or closing
    /// it); returns those forms.
    /// </summary>
    public static List<Form> ClosingDialogs(Form owner, System.Action click)
    {
        var closed = new List<Form>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != owner && open.Visible)
                    {
                        closed.Add(open);
                        if (open.AcceptButton != null)
                            open.AcceptButton.PerformClick();
                        else
                            open.Close();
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
