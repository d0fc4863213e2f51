namespace UpdateTool
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangResVI
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangResVI()
        {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpdateTool.LangResVI", typeof(LangResVI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string text_about {
            get {
                return ResourceManager.GetString("text_about", resourceCulture);
            }
        }
        internal static string text_brand {
            get {
                return ResourceManager.GetString("text_brand", resourceCulture);
            }
        }
        internal static string text_btn_browse {
            get {
                return ResourceManager.GetString("text_btn_browse", resourceCulture);
            }
        }
        internal static string text_btn_check {
            get {
                return ResourceManager.GetString("text_btn_check", resourceCulture);
            }
        }
        internal static string text_btn_connect {
            get {
                return ResourceManager.GetString("text_btn_connect", resourceCulture);
            }
        }
        internal static string text_btn_download {
            get {
                return ResourceManager.GetString("text_btn_download", resourceCulture);
            }
        }
        internal static string text_btn_refresh_sscom {
            get {
                return ResourceManager.GetString("text_btn_refresh_sscom", resourceCulture);
            }
        }
        internal static string text_btn_update {
            get {
                return ResourceManager.GetString("text_btn_update", resourceCulture);
            }
        }
        internal static string text_check_update {
            get {
                return ResourceManager.GetString("text_check_update", resourceCulture);
            }
        }
        internal static string text_check_ver {
            get {
                return ResourceManager.GetString("text_check_ver", resourceCulture);
            }
        }
        internal static string text_comm_fail {
            get {
                return ResourceManager.GetString("text_comm_fail", resourceCulture);
            }
        }
        internal static string text_communicating {
            get {
                return ResourceManager.GetString("text_communicating", resourceCulture);
            }
        }
        internal static string text_connect_device_fail {
            get {
                return ResourceManager.GetString("text_connect_device_fail", resourceCulture);
            }
        }
        internal static string text_connect_server_fail {
            get {
                return ResourceManager.GetString("text_connect_server_fail", resourceCulture);
            }
        }
        internal static string text_connect_server_success {
            get {
                return ResourceManager.GetString("text_connect_server_success", resourceCulture);
            }
        }
        internal static string text_connecting {
            get {
                return ResourceManager.GetString("text_connecting", resourceCulture);
            }
        }
        internal static string text_device_info_err {
            get {
                return ResourceManager.GetString("text_device_info_err", resourceCulture);
            }
        }
        internal static string text_device_select_err {
            get {
                return ResourceManager.GetString("text_device_select_err", resourceCulture);
            }
        }
        internal static string text_device_type {
            get {
                return ResourceManager.GetString("text_device_type", resourceCulture);
            }
        }
        internal static string text_download_fail {
            get {
                return ResourceManager.GetString("text_download_fail", resourceCulture);
            }
        }
        internal static string text_download_success {
            get {
                return ResourceManager.GetString("text_download_success", resourceCulture);
            }
        }
        internal static string text_downloading {
            get {
                return ResourceManager.GetString("text_downloading", resourceCulture);
            }
        }
        internal static string text_file_miss_please_download {
            get {
                return ResourceManager.GetString("text_file_miss_please_download", resourceCulture);
            }
        }
        internal static string text_find_new_soft_ver {
            get {
                return ResourceManager.GetString("text_find_new_soft_ver", resourceCulture);
            }
        }
        internal static string text_firmware {
            get {
                return ResourceManager.GetString("text_firmware", resourceCulture);
            }
        }
        internal static string text_firmware_update {
            get {
                return ResourceManager.GetString("text_firmware_update", resourceCulture);
            }
        }
        internal static string text_flash_bug {
            get {
                return ResourceManager.GetString("text_flash_bug", resourceCulture);
            }
        }
        internal static string text_flash_check {
            get {
                return ResourceManager.GetString("text_flash_check", resourceCulture);
            }
        }
        internal static string text_flash_check_fail {
            get {
                return ResourceManager.GetString("text_flash_check_fail", resourceCulture);
            }
        }
        internal static string text_flash_check_success {
            get {
                return ResourceManager.GetString("text_flash_check_success", resourceCulture);
            }
        }
        internal static string text_flash_check_timeout {
            get {
                return ResourceManager.GetString("text_flash_check_timeout", resourceCulture);
            }
        }
        internal static string text_flash_eraseall {
            get {
                return ResourceManager.GetString("text_flash_eraseall", resourceCulture);
            }
        }
        internal static string text_flash_eraseall_fail {
            get {
                return ResourceManager.GetString("text_flash_eraseall_fail", resourceCulture);
            }
        }
        internal static string text_flash_eraseall_ok {
            get {
                return ResourceManager.GetString("text_flash_eraseall_ok", resourceCulture);
            }
        }
        internal static string text_flash_file_is_err {
            get {
                return ResourceManager.GetString("text_flash_file_is_err", resourceCulture);
            }
        }
        internal static string text_flash_file_is_not_exist {
            get {
                return ResourceManager.GetString("text_flash_file_is_not_exist", resourceCulture);
            }
        }
        internal static string text_flash_program {
            get {
                return ResourceManager.GetString("text_flash_program", resourceCulture);
            }
        }
        internal static string text_flash_program_fail {
            get {
                return ResourceManager.GetString("text_flash_program_fail", resourceCulture);
            }
        }
        internal static string text_flash_program_success {
            get {
                return ResourceManager.GetString("text_flash_program_success", resourceCulture);
            }
        }
        internal static string text_flash_size_err {
            get {
                return ResourceManager.GetString("text_flash_size_err", resourceCulture);
            }
        }
        internal static string text_found_new_ver {
            get {
                return ResourceManager.GetString("text_found_new_ver", resourceCulture);
            }
        }
        internal static string text_label_flash {
            get {
                return ResourceManager.GetString("text_label_flash", resourceCulture);
            }
        }
        internal static string text_label_mcu {
            get {
                return ResourceManager.GetString("text_label_mcu", resourceCulture);
            }
        }
        internal static string text_local_file_err_download {
            get {
                return ResourceManager.GetString("text_local_file_err_download", resourceCulture);
            }
        }
        internal static string text_mcu_check {
            get {
                return ResourceManager.GetString("text_mcu_check", resourceCulture);
            }
        }
        internal static string text_mcu_check_fail {
            get {
                return ResourceManager.GetString("text_mcu_check_fail", resourceCulture);
            }
        }
        internal static string text_mcu_check_success {
            get {
                return ResourceManager.GetString("text_mcu_check_success", resourceCulture);
            }
        }
        internal static string text_mcu_check_timeout {
            get {
                return ResourceManager.GetString("text_mcu_check_timeout", resourceCulture);
            }
        }
        internal static string text_mcu_file_is_err {
            get {
                return ResourceManager.GetString("text_mcu_file_is_err", resourceCulture);
            }
        }
        internal static string text_mcu_file_is_not_exist {
            get {
                return ResourceManager.GetString("text_mcu_file_is_not_exist", resourceCulture);
            }
        }
        internal static string text_mcu_file_select_err {
            get {
                return ResourceManager.GetString("text_mcu_file_select_err", resourceCulture);
            }
        }
        internal static string text_mcu_file_size_err {
            get {
                return ResourceManager.GetString("text_mcu_file_size_err", resourceCulture);
            }
        }
        internal static string text_mcu_jump_fail {
            get {
                return ResourceManager.GetString("text_mcu_jump_fail", resourceCulture);
            }
        }
        internal static string text_mcu_program_fail {
            get {
                return ResourceManager.GetString("text_mcu_program_fail", resourceCulture);
            }
        }
        internal static string text_mcu_program_success {
            get {
                return ResourceManager.GetString("text_mcu_program_success", resourceCulture);
            }
        }
        internal static string text_mcu_programing {
            get {
                return ResourceManager.GetString("text_mcu_programing", resourceCulture);
            }
        }
        internal static string text_MCUID {
            get {
                return ResourceManager.GetString("text_MCUID", resourceCulture);
            }
        }
        internal static string text_menuStripLang {
            get {
                return ResourceManager.GetString("text_menuStripLang", resourceCulture);
            }
        }
        internal static string text_no {
            get {
                return ResourceManager.GetString("text_no", resourceCulture);
            }
        }
        internal static string text_non_sale_device {
            get {
                return ResourceManager.GetString("text_non_sale_device", resourceCulture);
            }
        }
        internal static string text_not_need_update {
            get {
                return ResourceManager.GetString("text_not_need_update", resourceCulture);
            }
        }
        internal static string text_please_download {
            get {
                return ResourceManager.GetString("text_please_download", resourceCulture);
            }
        }
        internal static string text_release_date {
            get {
                return ResourceManager.GetString("text_release_date", resourceCulture);
            }
        }
        internal static string text_remote_file_err {
            get {
                return ResourceManager.GetString("text_remote_file_err", resourceCulture);
            }
        }
        internal static string text_select_correct_port {
            get {
                return ResourceManager.GetString("text_select_correct_port", resourceCulture);
            }
        }
        internal static string text_server_connecting {
            get {
                return ResourceManager.GetString("text_server_connecting", resourceCulture);
            }
        }
        internal static string text_soft_cur_ver {
            get {
                return ResourceManager.GetString("text_soft_cur_ver", resourceCulture);
            }
        }
        internal static string text_soft_error {
            get {
                return ResourceManager.GetString("text_soft_error", resourceCulture);
            }
        }
        internal static string text_soft_name {
            get {
                return ResourceManager.GetString("text_soft_name", resourceCulture);
            }
        }
        internal static string text_sscom_not_found {
            get {
                return ResourceManager.GetString("text_sscom_not_found", resourceCulture);
            }
        }
        internal static string text_sscom_open_fail {
            get {
                return ResourceManager.GetString("text_sscom_open_fail", resourceCulture);
            }
        }
        internal static string text_sscom_open_success {
            get {
                return ResourceManager.GetString("text_sscom_open_success", resourceCulture);
            }
        }
        internal static string text_sscom_opening {
            get {
                return ResourceManager.GetString("text_sscom_opening", resourceCulture);
            }
        }
        internal static string text_sscom_title {
            get {
                return ResourceManager.GetString("text_sscom_title", resourceCulture);
            }
        }
        internal static string text_tool_name {
            get {
                return ResourceManager.GetString("text_tool_name", resourceCulture);
            }
        }
        internal static string text_update_success {
            get {
                return ResourceManager.GetString("text_update_success", resourceCulture);
            }
        }
        internal static string text_updating {
            get {
                return ResourceManager.GetString("text_updating", resourceCulture);
            }
        }
        internal static string text_use_administrator {
            get {
                return ResourceManager.GetString("text_use_administrator", resourceCulture);
            }
        }
        internal static string text_yes {
            get {
                return ResourceManager.GetString("text_yes", resourceCulture);
            }
        }
    }
}
