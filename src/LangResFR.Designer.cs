namespace UpdateTool
{
    using System;
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangResFR {
        
        /// <summary>
        /// Cached on first use by the ResourceManager getter and kept for the life of the process;
        /// stays null until then.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups go through with a null culture, which makes ResourceManager use the
        /// calling thread's CurrentUICulture at each lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed because every member is static, so the analyzer warning
        /// about uncalled private code is silenced here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangResFR() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Lazy creation means the embedded resources are not touched until the first string is
            // asked for.
            get {
                // Two threads arriving together can each build a manager; the last write wins and
                // both read the same embedded resources, so lookups give the same result either
                // way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded resources
                    // exactly, namespace included, or every GetString call below fails with
                    // MissingManifestResourceException on first use.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpdateTool.LangResFR", typeof(LangResFR).Assembly);
                    // Assigned through a local so the field is only set to a fully built manager.
                    resourceMan = temp;
                }
                // Every property below goes through here, so this one instance serves every string
                // in the class.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last set, including null; null does not mean French is missing,
            // only that the thread culture decides.
            get {
                return resourceCulture;
            }
            // Setting this changes every later lookup made through this class, from every thread,
            // because the field is static.
            set {
                // No check is made on the value; a culture with no satellite resources falls back
                // along the parent chain to the neutral resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IOT SOFT UPGRADE TOOL
        ///V x&lt;lt;TOOL_VERSION&gt;&gt;&lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;r&gt;
        ///&lt;c&gt;1. Système :&lt;/c&gt;&lt;br&gt;&lt;br&gt;
        ///Support Windows 7 et plus, impossible de prendre en charge xp&lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;r&gt;
        ///&lt;c&gt;2. Modifications du journal des mises à jour :&lt;/c&gt;&lt;br&gt;&lt;br&gt;
        ///修复了已知的问题&lt;br&gt;&lt;br&gt;
        ///支持自动更新工具&lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;r&gt;
        ///&lt;c&gt;3. Description des fonctions:&lt;/c&gt;&lt;br&gt;&lt;br&gt;
        ///1. Fonction :&lt;br&gt;
        ///　A. MCU upgrade&lt;br&gt;
        ///　B. Flash upgrade&lt;br&gt;
        ///　C. Firmware upgrade&lt;br&gt;&lt;br&gt;
        ///2. Méthode de mise à niveau :&lt;br&gt;
        ///A. Utilisation des outils de mise à niveau pour la mise à niveau à distance&lt;br&gt;
        ///　　（1）Les produits du projet Épidémie sont mis à niveau à distance via le port.&lt;br&gt;
        ///　　　　Sélectionnez le périphérique, sélectionnez le micr [le reste de la chaîne a été tronqué]&quot;;.
        /// </summary>
        internal static string text_about {
            // The stored text holds placeholders in double angle brackets and tags such as br, c
            // and r, so it is not plain text; whatever shows it has to handle that markup.
            get {
                // The key is case sensitive because the manager is built without IgnoreCase;
                // renaming the entry in the resource file without renaming it here makes the
                // property return null.
                return ResourceManager.GetString("text_about", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la marque.
        /// </summary>
        internal static string text_brand {
            // Returns null rather than throwing when no resource set in the fallback chain has
            // this key.
            get {
                return ResourceManager.GetString("text_brand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ...
        /// </summary>
        internal static string text_btn_browse {
            // Culture is passed on every call, so a change to Culture takes effect at the next
            // read without rebuilding the manager.
            get {
                return ResourceManager.GetString("text_btn_browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher une nouvelle version.
        /// </summary>
        internal static string text_btn_check {
            // Each read is a fresh lookup; the value is not cached by this class, only by the
            // manager.
            get {
                return ResourceManager.GetString("text_btn_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        internal static string text_btn_connect {
            // Same lookup pattern as the rest: key name equals the property name with no prefix
            // added.
            get {
                return ResourceManager.GetString("text_btn_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Télécharger la mise à jour.
        /// </summary>
        internal static string text_btn_download {
            // A missing key yields null, so callers that concatenate or measure this text must
            // allow for it.
            get {
                return ResourceManager.GetString("text_btn_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrir la porte série.
        /// </summary>
        internal static string text_btn_refresh_sscom {
            // Key and property name must stay identical, since the generator derives one from the
            // other.
            get {
                return ResourceManager.GetString("text_btn_refresh_sscom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Démarrer la mise à jour.
        /// </summary>
        internal static string text_btn_update {
            // The string comes from whichever culture the manager resolves, not necessarily
            // French, when Culture is set to something else.
            get {
                return ResourceManager.GetString("text_btn_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher une mise à jour.
        /// </summary>
        internal static string text_check_update {
            // Distinct key from text_btn_check even though the wording is close; the two are
            // looked up separately.
            get {
                return ResourceManager.GetString("text_check_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à le périphérique est déjà à jour.
        /// </summary>
        internal static string text_check_ver {
            // Looked up with the class-wide culture like every other entry.
            get {
                return ResourceManager.GetString("text_check_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de communication, veuillez vérifier si le port série a été verrouillé par un autre programme.
        /// </summary>
        internal static string text_comm_fail {
            // Text only; this property reports nothing about the port itself.
            get {
                return ResourceManager.GetString("text_comm_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Communication....
        /// </summary>
        internal static string text_communicating {
            // The trailing dots are part of the stored value, so callers should not add their own.
            get {
                return ResourceManager.GetString("text_communicating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de la connexion au périphérique série.
        /// </summary>
        internal static string text_connect_device_fail {
            // Null when the key is absent from the resolved resources.
            get {
                return ResourceManager.GetString("text_connect_device_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de connexion au serveur.
        /// </summary>
        internal static string text_connect_server_fail {
            // Plain lookup; no formatting is applied here.
            get {
                return ResourceManager.GetString("text_connect_server_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion au serveur réussie.
        /// </summary>
        internal static string text_connect_server_success {
            // Read on demand, so the result follows the current Culture value.
            get {
                return ResourceManager.GetString("text_connect_server_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer la connexion.
        /// </summary>
        internal static string text_connecting {
            // Looked up by exact key; the property holds no state of its own.
            get {
                return ResourceManager.GetString("text_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de la lecture des informations sur l&apos;appareil série.
        /// </summary>
        internal static string text_device_info_err {
            // Key must match the resource file entry exactly.
            get {
                return ResourceManager.GetString("text_device_info_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargez la version la plus récente, puis spécifiez un fichier de mise à niveau.
        /// </summary>
        internal static string text_device_select_err {
            // Returns the stored sentence unchanged.
            get {
                return ResourceManager.GetString("text_device_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type d&apos;appareil.
        /// </summary>
        internal static string text_device_type {
            // Each call goes through the shared cached manager.
            get {
                return ResourceManager.GetString("text_device_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec du téléchargement.
        /// </summary>
        internal static string text_download_fail {
            // Null when no resource set along the fallback chain has the key.
            get {
                return ResourceManager.GetString("text_download_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargement réussi.
        /// </summary>
        internal static string text_download_success {
            // Lookup follows the same culture rules as every other property here.
            get {
                return ResourceManager.GetString("text_download_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargement ....
        /// </summary>
        internal static string text_downloading {
            // The dots are stored in the resource value.
            get {
                return ResourceManager.GetString("text_downloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier de mise à niveau est manquant, veuillez télécharger le fichier de mise à niveau.
        /// </summary>
        internal static string text_file_miss_please_download {
            // Plain lookup by key.
            get {
                return ResourceManager.GetString("text_file_miss_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trouvé une rev d&apos;application plus récente.
        /// </summary>
        internal static string text_find_new_soft_ver {
            // The text is returned as stored, including its own wording and punctuation.
            get {
                return ResourceManager.GetString("text_find_new_soft_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Firmware.
        /// </summary>
        internal static string text_firmware {
            // Single word value; still resolved through the manager each time.
            get {
                return ResourceManager.GetString("text_firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à niveau du micrologiciel.
        /// </summary>
        internal static string text_firmware_update {
            // Separate key from text_firmware; changing one does not change the other.
            get {
                return ResourceManager.GetString("text_firmware_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier contient un flash de base suspect.
        /// </summary>
        internal static string text_flash_bug {
            // Returned as stored.
            get {
                return ResourceManager.GetString("text_flash_bug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vérification Flash ....
        /// </summary>
        internal static string text_flash_check {
            // The trailing dots come from the resource value itself.
            get {
                return ResourceManager.GetString("text_flash_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à la vérification du flash a échoué.
        /// </summary>
        internal static string text_flash_check_fail {
            // Key name is the contract with the resource file.
            get {
                return ResourceManager.GetString("text_flash_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La vérification Flash a réussi.
        /// </summary>
        internal static string text_flash_check_success {
            // Resolved with the static culture field.
            get {
                return ResourceManager.GetString("text_flash_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vérification du flash, dépassement du délai.
        /// </summary>
        internal static string text_flash_check_timeout {
            // Text only; no timeout value is held here.
            get {
                return ResourceManager.GetString("text_flash_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effacement du Flash.
        /// </summary>
        internal static string text_flash_eraseall {
            // Read fresh on each access.
            get {
                return ResourceManager.GetString("text_flash_eraseall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;effacer le flash.
        /// </summary>
        internal static string text_flash_eraseall_fail {
            // Null if absent from all resolved resources.
            get {
                return ResourceManager.GetString("text_flash_eraseall_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effacement flash terminé.
        /// </summary>
        internal static string text_flash_eraseall_ok {
            // Key is case sensitive.
            get {
                return ResourceManager.GetString("text_flash_eraseall_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur du fichier Flash !.
        /// </summary>
        internal static string text_flash_file_is_err {
            // The closing punctuation is part of the stored text.
            get {
                return ResourceManager.GetString("text_flash_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier Flash n&apos;existe pas !.
        /// </summary>
        internal static string text_flash_file_is_not_exist {
            // Returned unchanged from the resources.
            get {
                return ResourceManager.GetString("text_flash_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Programme Flash.
        /// </summary>
        internal static string text_flash_program {
            // Looked up by the exact key name.
            get {
                return ResourceManager.GetString("text_flash_program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de la programmation.
        /// </summary>
        internal static string text_flash_program_fail {
            // Same fallback behavior as the other entries.
            get {
                return ResourceManager.GetString("text_flash_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La programmation flash a réussi.
        /// </summary>
        internal static string text_flash_program_success {
            // Resolved through the cached manager.
            get {
                return ResourceManager.GetString("text_flash_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à flash.bin erreur de taille.
        /// </summary>
        internal static string text_flash_size_err {
            // The file name inside the text is part of the stored value, not inserted here.
            get {
                return ResourceManager.GetString("text_flash_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle version détectée&quot;.
        /// </summary>
        internal static string text_found_new_ver {
            // The stored value ends with a stray quote mark; it comes back exactly as stored.
            get {
                return ResourceManager.GetString("text_found_new_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Flash&lt;br&gt;Version:&lt;&lt;FLASH_VERSION&gt;&gt;&lt;br&gt;&lt;a&gt;Flash.bin&lt;/a&gt;.
        /// </summary>
        internal static string text_label_flash {
            // The value carries br and a tags and a double angle bracket placeholder; no
            // substitution is done by this property.
            get {
                return ResourceManager.GetString("text_label_flash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MCU&lt;br&gt;Version:&lt;&lt;MCU_VERSION&gt;&gt;&lt;br&gt;&lt;a&gt;MCU-BOOT.bin&lt;/a&gt;&lt;br&gt;&lt;a&gt;MCU.bin&lt;/a&gt;.
        /// </summary>
        internal static string text_label_mcu {
            // Holds two link tags and one placeholder; whatever displays it has to fill the
            // placeholder itself.
            get {
                return ResourceManager.GetString("text_label_mcu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de fichier DownBinPath local, veuillez télécharger le programme.
        /// </summary>
        internal static string text_local_file_err_download {
            // The word DownBinPath is literal text in the resource value.
            get {
                return ResourceManager.GetString("text_local_file_err_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vérifier le firmware ....
        /// </summary>
        internal static string text_mcu_check {
            // Trailing dots are stored text.
            get {
                return ResourceManager.GetString("text_mcu_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La vérification du firmware a échoué.
        /// </summary>
        internal static string text_mcu_check_fail {
            // Plain lookup.
            get {
                return ResourceManager.GetString("text_mcu_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le firmware a été vérifié avec succès.
        /// </summary>
        internal static string text_mcu_check_success {
            // Resolved under the class-wide culture.
            get {
                return ResourceManager.GetString("text_mcu_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vérification du firmware, dépassement du délai.
        /// </summary>
        internal static string text_mcu_check_timeout {
            // Text only; carries no timing value.
            get {
                return ResourceManager.GetString("text_mcu_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur du fichier MCU !.
        /// </summary>
        internal static string text_mcu_file_is_err {
            // Returned as stored.
            get {
                return ResourceManager.GetString("text_mcu_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier MCU n&apos;existe pas !.
        /// </summary>
        internal static string text_mcu_file_is_not_exist {
            // Null if the key is missing.
            get {
                return ResourceManager.GetString("text_mcu_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;obtenir le fichier MCU.
        /// </summary>
        internal static string text_mcu_file_select_err {
            // Key must match the resource file entry.
            get {
                return ResourceManager.GetString("text_mcu_file_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de fichier de taille micrologiciel.
        /// </summary>
        internal static string text_mcu_file_size_err {
            // Read fresh on each access.
            get {
                return ResourceManager.GetString("text_mcu_file_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec du passage au firmware.
        /// </summary>
        internal static string text_mcu_jump_fail {
            // Plain lookup by key.
            get {
                return ResourceManager.GetString("text_mcu_jump_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de la programmation du firmware.
        /// </summary>
        internal static string text_mcu_program_fail {
            // Same pattern as the other entries.
            get {
                return ResourceManager.GetString("text_mcu_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La programmation du firmware a réussi.
        /// </summary>
        internal static string text_mcu_program_success {
            // Resolved through the shared manager.
            get {
                return ResourceManager.GetString("text_mcu_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Programmation du firmware ....
        /// </summary>
        internal static string text_mcu_programing {
            // The key spelling is what the resource file uses, so it must not be corrected here
            // alone.
            get {
                return ResourceManager.GetString("text_mcu_programing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UID du micrologiciel.
        /// </summary>
        internal static string text_MCUID {
            // The mixed case in the key is significant because lookups are case sensitive.
            get {
                return ResourceManager.GetString("text_MCUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue.
        /// </summary>
        internal static string text_menuStripLang {
            // Plain lookup.
            get {
                return ResourceManager.GetString("text_menuStripLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NON.
        /// </summary>
        internal static string text_no {
            // Stored in capitals; returned unchanged.
            get {
                return ResourceManager.GetString("text_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce produit ne peut pas être mis à niveau à distance via le port série, vous pouvez utiliser l&apos;Outil programmateur pour mettre à niveau le programme.
        /// </summary>
        internal static string text_non_sale_device {
            // Returned as stored.
            get {
                return ResourceManager.GetString("text_non_sale_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à l&apos;appareil n&apos;a pas besoin d&apos;être mis à niveau pour le moment.
        /// </summary>
        internal static string text_not_need_update {
            // Plain lookup by key.
            get {
                return ResourceManager.GetString("text_not_need_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez télécharger.
        /// </summary>
        internal static string text_please_download {
            // Resolved with the static culture.
            get {
                return ResourceManager.GetString("text_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de sortie.
        /// </summary>
        internal static string text_release_date {
            // Label text only; holds no date.
            get {
                return ResourceManager.GetString("text_release_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de demande de fichier à distance, « download_app.bin » non trouvé.
        /// </summary>
        internal static string text_remote_file_err {
            // The quoted file name is part of the stored text.
            get {
                return ResourceManager.GetString("text_remote_file_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le port série n&apos;a pas été ouvert avec succès, veuillez sélectionner le port série correct.
        /// </summary>
        internal static string text_select_correct_port {
            // Null if absent.
            get {
                return ResourceManager.GetString("text_select_correct_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion au serveur en cours....
        /// </summary>
        internal static string text_server_connecting {
            // Trailing dots are stored text.
            get {
                return ResourceManager.GetString("text_server_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version actuelle du logiciel.
        /// </summary>
        internal static string text_soft_cur_ver {
            // Label text only; holds no version number.
            get {
                return ResourceManager.GetString("text_soft_cur_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur logicielle, veuillez télécharger l&apos;outil de mise à niveau.
        /// </summary>
        internal static string text_soft_error {
            // Plain lookup.
            get {
                return ResourceManager.GetString("text_soft_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du logiciel.
        /// </summary>
        internal static string text_soft_name {
            // Read on each access.
            get {
                return ResourceManager.GetString("text_soft_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de trouver l&apos;outil Sscom, veuillez réinstaller le logiciel de mise à niveau.
        /// </summary>
        internal static string text_sscom_not_found {
            // Returned as stored.
            get {
                return ResourceManager.GetString("text_sscom_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de l&apos;ouverture de l&apos;assistant de port série.
        /// </summary>
        internal static string text_sscom_open_fail {
            // Key must match exactly.
            get {
                return ResourceManager.GetString("text_sscom_open_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouverture réussie de l&apos;assistant de port série.
        /// </summary>
        internal static string text_sscom_open_success {
            // Same fallback rules as the rest.
            get {
                return ResourceManager.GetString("text_sscom_open_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouverture de l&apos;assistant de port série ....
        /// </summary>
        internal static string text_sscom_opening {
            // Trailing dots are stored text.
            get {
                return ResourceManager.GetString("text_sscom_opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Débogueur de port série.
        /// </summary>
        internal static string text_sscom_title {
            // Plain lookup.
            get {
                return ResourceManager.GetString("text_sscom_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de l&apos;outil.
        /// </summary>
        internal static string text_tool_name {
            // Label text only.
            get {
                return ResourceManager.GetString("text_tool_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à niveau réussie.
        /// </summary>
        internal static string text_update_success {
            // Resolved through the cached manager.
            get {
                return ResourceManager.GetString("text_update_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour ....
        /// </summary>
        internal static string text_updating {
            // Trailing dots are stored text.
            get {
                return ResourceManager.GetString("text_updating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez exécuter le logiciel de mise à niveau en tant qu&apos;administrateur.
        /// </summary>
        internal static string text_use_administrator {
            // Text only; this property does not check privileges.
            get {
                return ResourceManager.GetString("text_use_administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OUI.
        /// </summary>
        internal static string text_yes {
            // Stored in capitals; returned unchanged.
            get {
                return ResourceManager.GetString("text_yes", resourceCulture);
            }
        }
    }
}
