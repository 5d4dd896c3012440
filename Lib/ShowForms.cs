using System;
using System.Linq;
using System.Windows.Forms;
using Accounting;

namespace Lib
{
    /// <summary>
    /// Opens the program's forms by class name.
    /// </summary>
    public static class ShowForms
    {
        /// <summary>
        /// Makes the form whose class is named <paramref name="name"/>. An AutoForm class builds its
        /// grid form in Show, and that form is returned.
        /// </summary>
        public static Form GetForm(string name)
        {
            var type = typeof(ShowForms).Assembly.GetTypes().First(t => t.Name == name && !t.IsAbstract
                && (typeof(Form).IsAssignableFrom(t) || typeof(AutoForm).IsAssignableFrom(t)));
            var instance = Activator.CreateInstance(type);
            return instance is AutoForm autoForm ? autoForm.Build() : (Form)instance;
        }
    }
}
