/*
 * Shows a read-only snapshot of the machine in a tree that fills the control. One branch lists
 * each network adapter by description, with its IP addresses beneath it. Another branch lists the
 * OS version, platform, user name, user domain and runtime version. The tree is built in OnLoad
 * rather than in the constructor, and only on the first load, so a repeated load adds no duplicate
 * branches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG
{
    class DHHBPHFPBKPMCMCEGBCDEGLDGKMFODIGDLII : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TreeView tvSystems;
        /// <summary>
        /// Set on the first OnLoad and never cleared, so the tree is populated at most once per
        /// instance.
        /// </summary>
        private bool isLoaded = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fill docking makes the tree take the control's whole client area, so its fixed location
        /// and size only matter until the first layout. Layout is suspended while the child is
        /// added and resumed without forcing an immediate pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.tvSystems = new System.Windows.Forms.TreeView();
            this.SuspendLayout();

            this.tvSystems.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tvSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSystems.Location = new System.Drawing.Point(0, 0);
            this.tvSystems.Name = "SystemTreeView";
            this.tvSystems.Size = new System.Drawing.Size(150, 403);
            this.tvSystems.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvSystems);
            this.Name = "NetworkInfoView";
            this.Size = new System.Drawing.Size(150, 403);
            this.ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DHHBPHFPBKPMCMCEGBCDEGLDGKMFODIGDLII()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!isLoaded)
            {
                isLoaded = true;

                List<MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings> adapter = MIVEVO.Network.NetworkConfiguration.GetTCPIPSettings(true);

                TreeNode systemNode = new TreeNode("Network interfaces");

                // display IPs  
                foreach (MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings a in adapter)
                {
                    TreeNode networkInterface = new TreeNode(a.Description);

                    foreach (System.Net.IPAddress ip in a.IPs)
                        networkInterface.Nodes.Add(new TreeNode(ip.ToString()));

                    systemNode.Nodes.Add(networkInterface);
                }
                tvSystems.Nodes.Add(systemNode);
                
                TreeNode environmentNode = new TreeNode("Environment");
                environmentNode.Nodes.Add(new TreeNode(Environment.OSVersion.ToString()));
                environmentNode.Nodes.Add(new TreeNode(Environment.OSVersion.Platform.ToString()));
                environmentNode.Nodes.Add(new TreeNode(Environment.UserName));
                environmentNode.Nodes.Add(new TreeNode(Environment.UserDomainName));
                environmentNode.Nodes.Add(new TreeNode(".Net " + Environment.Version.ToString()));
                tvSystems.Nodes.Add(environmentNode);
            }
        }
    }
}
