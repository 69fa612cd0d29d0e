using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Active_Converter.Tests
{
    /// <summary>
    /// Runs test code on one thread with a message loop, as the program runs, and reaches the
    /// form's private members the way its own handlers do.
    /// </summary>
    static class Ui
    {
        static Control loop;

        public static void Run(Action action)
        {
            if (loop == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() => { loop = new Control(); loop.CreateControl(); ready.Set(); Application.Run(); });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            loop.Invoke((MethodInvoker)delegate { try { action(); } catch (Exception e) { error = e; } });
            if (error != null)
                throw new Exception(error.ToString());
        }

        /// <summary>Opens the program's main window on a fresh set of open projects.</summary>
        public static MainForm Start()
        {
            Globals.tab_linkedlist.Clear();
            MainForm form = new MainForm();
            form.Show();
            // A window manager activates the new window after the last test's one closed.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(30);
            }
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a button, tool strip item or menu item held in a field of the form.</summary>
        public static void Click(object target, string name)
        {
            object item = Get<object>(target, name);
            if (item is Button) ((Button)item).PerformClick();
            else ((ToolStripItem)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs answer on the next form of type T that opens, from the message loop that its
        /// ShowDialog runs.
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            OnDialog<T>(typeof(T).Name, answer);
        }

        public static void OnDialog<T>(string typeName, Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.GetType().Name == typeName);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static void Type(Form dialog, string textBox, string text)
        {
            Get<TextBox>(dialog, textBox).Text = text;
        }

        /// <summary>Answers the New Project dialog with a solution file and a project file.</summary>
        public static void NewProject(MainForm form, string sln, string project)
        {
            OnDialog<NewProjectDialog>(d => { Type(d, "textBox_VWD", sln); Type(d, "textBox_Project", project); Click(d, "button_OK"); });
            Click(form, "toolStripButton_NewProject");
        }

        /// <summary>Answers Mono's Open dialog with the files, as typed into its File name box.</summary>
        public static void OpenProjects(MainForm form, params string[] files)
        {
            OnDialog<Form>("DialogForm", d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown)
                    .Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                d.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Click(form, "toolStripButton_OpenProjects");
        }

        /// <summary>Chooses a path in the Program or Folder dialog that the browse button opens.</summary>
        public static void Browse<T>(MainForm form, string button, string path) where T : Form
        {
            OnDialog<T>(d => { Type(d, "textBox_Path", path); Click(d, "button_OK"); });
            Click(form, button);
        }

        /// <summary>Shows the sidebar's Properties tab, whose browse buttons act only when shown.</summary>
        public static void ShowProperties(MainForm form)
        {
            Get<TabControl>(form, "tabControl_Sidebar").SelectedTab = Get<TabPage>(form, "tabPage_Properties");
        }

        public static void Select(MainForm form, params int[] pages)
        {
            ListView list = Get<ListView>(form, "listView_files");
            list.SelectedItems.Clear();
            foreach (int page in pages)
                list.Items[page].Selected = true;
            Application.DoEvents();
        }

        public static string[] Pages(MainForm form)
        {
            return Get<ListView>(form, "listView_files").Items.Cast<ListViewItem>().Select(i => i.Text + (i.Checked ? "+" : "-")).ToArray();
        }

        public static Globals.tab_info Record(int index)
        {
            return Globals.tab_linkedlist.First(t => t.Project_index_number == index);
        }
    }

    /// <summary>
    /// A web site folder with its solution file, shaped the way Open_VWD_Projects reads it.
    /// </summary>
    class Site
    {
        public readonly string Folder;
        public readonly string Sln;

        public Site(string name, params string[] pages)
        {
            Folder = Path.Combine(Path.GetTempPath(), "ac-tests", Guid.NewGuid().ToString("N"), name) + "/";
            Directory.CreateDirectory(Folder);
            foreach (string page in pages)
                Write(page, page);
            Sln = Path.Combine(Folder, name + ".sln");
            File.WriteAllText(Sln, "\nMicrosoft Visual Studio Solution File, Format Version 9.00\n# Visual Web Developer 2005\n" +
                "Project(\"{E24C65DC-7377-472B-9ABA-BC803B73C61A}\") = \"" + name + "\", \"" + Folder + "\", \"{11111111-2222-3333-4444-555555555555}\"\n");
        }

        public string Write(string page, string text)
        {
            string path = Path.Combine(Folder, page);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public string Project(string name)
        {
            return Path.Combine(Path.GetDirectoryName(Folder.TrimEnd('/')), name + ".athp");
        }
    }
}
