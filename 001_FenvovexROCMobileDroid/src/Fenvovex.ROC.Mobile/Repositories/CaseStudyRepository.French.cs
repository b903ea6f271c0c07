/*
 * Supplies French case study content to the repository by adding one list of sixteen CaseStudy
 * objects under the key "fr" in _caseStudiesDictionary. Each entry is built with an identifier, a
 * title and an industry category, then an object initializer fills its text sections (Situation,
 * Solution, ReasonChosen) and a YouTubeID; four entries also set CarouselImages. Everything here
 * is static data, and PopulateDictionaryFrench is the only code, so the only thing that can go
 * wrong at run time is the single Add on the shared dictionary.
 */
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
	public partial class CaseStudyRepository : ICaseStudyRepository
    {
        /// <summary>
        /// Builds the whole French list in one expression and hands it to _caseStudiesDictionary in
        /// one Add call, so the list is either added complete or not at all. It uses no parameters
        /// and keeps no state of its own, and it touches only the "fr" entry of the shared
        /// dictionary. A second call on the same instance would add the key "fr" again. Because of
        /// that, whatever sets up the repository has to call it once, after _caseStudiesDictionary
        /// exists and before any French lookup.
        /// </summary>
        void PopulateDictionaryFrench()
        {
            // The list keeps entries in the order they are written, from CaseStudy_WorldCup
            // through CaseStudy_GrannyGoldSmith, so anything that lists French case studies from
            // this entry gets that order. Every entry sets Situation, Solution, ReasonChosen and
            // YouTubeID. Several set an empty string instead of text: Situation for Mining,
            // Events, PoweringEvents and WhatWeDo; ReasonChosen for ARM, Mining, Events and
            // PoweringEvents; and YouTubeID for Manufacturing. Code that shows a section or starts
            // a video must treat "" as having nothing to show. Only WorldCup, Commonwealth,
            // HydroTasmania and GrannyGoldSmith set CarouselImages, so the others keep whatever
            // the CaseStudy constructor leaves there.
            _caseStudiesDictionary.Add("fr", new List<CaseStudy>()
            {
                new CaseStudy("CaseStudy_WorldCup", "Fournisseur officiel d'électricité temporaire à la Coupe du Monde de la FIFA 2014",
                    CaseStudy.IndustryType.Events)
                {
                    // Most of the text values are verbatim literals (@"..."). Their blank lines
                    // become real line breaks in the string, taken from the source file's own line
                    // endings, and a doubled quote "" becomes one quote character, as in the
                    // quoted client remarks. A few values (GoldMine, Manufacturing, Government and
                    // WhatWeDo ReasonChosen) are ordinary literals that write breaks as \n
                    // escapes, and the Government one uses \r\r. Text moved between the two styles
                    // needs its line breaks and quotes rewritten to match, or the shown paragraphs
                    // will change.
                    Situation = @"Les organisateurs de la Coupe du Monde de la FIFA 2014 ont besoin de solutions temporaires de contrôle de la puissance et de la température (TC) pour répondre aux besoins exigeants de cet événement mondial qui attire des auditoires de milliards et est soutenu par des chiffres similaires en dollars de parrainage. Avec autant d'enjeux, les organisateurs cherchaient des fournisseurs ayant une capacité éprouvée à travailler sur des structures complexes qui nécessitent une préplanification importante, dont la majeure partie comprenait la construction de 12 nouveaux stades à la fine pointe de la technologie.

Avec quatre tournois précédents de la Coupe du Monde de la FIFA, Fenvovex a été choisi pour fournir à la fois des solutions temporaires de puissance et de TC après un processus d'appel d'offres difficile. Tout en ayant le meilleur équipement sur le marché est essentiel, cela doit être assorti d'une solide expérience, la capacité de fournir des conseils sur les projets complexes et la flexibilité compte tenu des changements réguliers susceptibles de se produire au cours des étapes de planification d'un événement mondial.

Fenvovex a été unique en étant capable de fournir des aperçus inégalés au cours des phases de planification longues ainsi que d'une expérience avérée de la prestation de services impeccable.

Le client a besoin de solutions pour différentes parties du tournoi.

Fenvovex a commencé à planifier avec les organisateurs bien avant les jeux, en travaillant en étroite collaboration avec eux En consultation pour assurer une livraison optimale des équipements et des solutions. Fenvovex était bien équipé pour relever les défis logistiques liés aux stades situés à divers endroits et souvent éloignés au Brésil en raison de notre présence étendue dans plus de 14 endroits.",

                    Solution = @"Il y avait un certain nombre d'exigences que Fenvovex a conçu des solutions pour.

Power solutions pour chacun des 12 stades

Power et TC solutions au IBC situé à Rio de Janeiro Rio Centro, le plus grand centre d'exposition en Amérique latine

Domestique de secours solution pour

Fenvovex a fourni des solutions de puissance à chacun des stades du tournoi, en soutenant à la fois leurs installations intermédiaires de montage de radiodiffusion ainsi que la fourniture de puissance pour chacun des écrans LED des stades.

Centre de diffusion internationale: Avec des milliards de téléspectateurs de partout dans le monde et des commandites importantes et des accords de diffusion en jeu, les organisateurs de Ces événements sportifs majeurs ne peuvent pas se permettre de subir les conséquences d'une panne d'électricité inattendue, c'est pourquoi le choix du fournisseur d'électricité temporaire droit est si critique. Fenvovex a fourni 6 MW pour supporter les besoins en électricité du GRV qui a été mis en place dans tous les pavillons et s'étend sur une superficie de 40 000 mètres carrés.

 En plus de l'énergie, des solutions TC ont été nécessaires pour assurer la qualité des équipements de radiodiffusion thermosensibles, Qui a laissé sans mécanisme de contrôle climatique, peut atteindre des températures de 60 ° C, mettant ainsi en péril la qualité de la diffusion.

Fenvovex a mis en place 2 MW de refroidissement pour maintenir l'équipement à 22 ° C, le seuil pour assurer une performance optimale. NAccès à la puissance domestique: Dans le cadre d'un plan d'urgence, Fenvovex a fourni 4 MW de puissance de secours à la société nationale brésilienne de services publics afin d'assurer une alimentation continue de l'IBC en cas de panne de courant. Le client était convaincu qu'Agrgreko avait une vaste expérience dans la préparation pour l'inattendu, et donc confié les experts en location avec ce besoin critique.",

                    ReasonChosen = @"Pour les événements majeurs tels que la Coupe du Monde de la FIFA ™, l'expérience associée à un bilan solide sont essentielles dans le choix des fournisseurs de services essentiels tels que le contrôle de la puissance et de la température. Fenvovex dispose d'un large et éprouvé dossier pour fournir des solutions à quelques-uns des événements sportifs les plus emblématiques du monde, y compris neuf Jeux olympiques (éditions d'été et d'hiver), quatre Coupes du monde précédentes et plusieurs courses de Formule 1.

Que Fenvovex a Assurée des affaires de répétition significative dans ce secteur est le témoignage de leur excellente livraison de solutions et un dossier impeccable de succès.

Fenvovex opère depuis plus de 50 ans maintenant et, en tant que société véritablement mondiale, bénéficie d'une présence dans 211 sites à travers le monde. Avec seulement 14 sites au Brésil, Fenvovex a pu fournir des standards internationaux de service de qualité tout en exploitant une compréhension très approfondie des besoins locaux, fournissant au client la fusion parfaite de l'expertise mondiale et locale.",
                    CarouselImages = new List<string>()
                    {
                        "world_cup_carousel1",
                        "world_cup_carousel2",
                        "world_cup_carousel3"
                    },
                    YouTubeID = "iQ_JipzbdZ4"
                },
                new CaseStudy("CaseStudy_Commonwealth", "Jeux du Commonwealth Glasgow 2014",
                    CaseStudy.IndustryType.Events)
                {
                    Situation = @"Glasgow 2014 Ltd., le Comité d'organisation local (LOC) pour les XX Jeux du Commonwealth (CWG), a commencé à préparer plus de six ans à l'avance. Avec 71 nations et territoires représentés par les 6 500 athlètes en compétition et un public global de 1,5 milliard, les Jeux ont promis de mettre Glasgow sur la scène mondiale des méga événements sportifs.

Le plan inclut des projets de construction étendus et des rénovations majeures dans les stades, La communauté locale bénéficierait d'accueillir les Jeux pour les années à venir. Alors que l'infrastructure était en place pour soutenir des services essentiels comme le contrôle de la puissance et de la température à long terme, les demandes supplémentaires créées par les Jeux ont nécessité le soutien d'un fournisseur de solutions temporaires fiables.

, À laquelle Fenvovex a été invité.

Contrôle du LOC pour le contrôle de la puissance et de la température (TC) pour les sites du GTC 23

Contrôle du LOC pour l'alimentation et du CT pour le Centre international de branchement (IBC)

Le contrat a été annoncé en octobre 2013, après un processus de délibération de quatre mois.

Avec les accords signés en En décembre, Fenvovex, qui a réussi à remporter les trois projets, a commencé à travailler avec le client six mois avant l'événement.

Dans les mots du client ... ""J'ai travaillé avec Fenvovex sur un certain nombre d'événements sportifs de haut niveau. Tous ces projets étaient très différents avec les différents pays et les différentes équipes, mais Fenvovex toujours fourni des services de classe mondiale. Lors de la prestation de tels projets de haut profil, avoir Fenvovex de votre côté fournit un haut niveau de confiance "". Paul Moreau Chef de Overlay, Glasgow 2014 Ltd.",

                    Solution = @"Avec seulement six mois de préparation après la finalisation du contrat, la rapidité était au rendez-vous et le client comptait sur la vaste expérience d'Fenvovex en fournissant des solutions fiables aux méga événements dans le monde ainsi que sur leur capacité à s'installer rapidement et sans à-coups. NLa fourniture de solutions temporaires de puissance et de TC repose fortement sur l'établissement de canaux de communication avec les bons experts dès le début, garantissant que tous les éléments clés tels que la sécurité, l'assainissement, la restauration et la radiodiffusion sont pris en compte dès le début de la conception. Ensemble une équipe de 180, y compris les ingénieurs de conception, les techniciens électriques et les gestionnaires de lieu pour concevoir et exécuter les solutions temporaires.",

                    ReasonChosen = @"Fenvovex est bien connu dans l'industrie comme un fournisseur expert de solutions temporaires à certains des événements sportifs les plus emblématiques du monde.

Avoir une réputation d'excellente prestation de services pour des événements tels que les Jeux olympiques, Coupe du Monde de la FIFATM et Ryder Cup au nom Mais quelques-uns, Fenvovex a été jugé après un appel d'offres public pour être le mieux placé pour gérer la puissance assez complexe et TC exigences.

Sur un délai très court à mettre en place, le client avait besoin de compter sur les fournisseurs qui avaient une preuve La capacité d'exécuter le travail rapidement et en toute sécurité, donc un bilan impeccable a été la clé. Avoir la bonne équipe était un autre facteur décisif. Fenvovex a pu réunir rapidement une équipe de 180 personnes, en s'appuyant sur des experts locaux et internationaux ayant une vaste expérience dans l'industrie, sans parler de la valeur ajoutée de pouvoir bénéficier du centre local de fabrication de £ 22 millions, L'innovation d'Fenvovex découle de.

Fenvovex est également bien connu pour aller le mile supplémentaire. Ils ont démontré leur capacité à trouver des solutions peu importe le défi. À titre d'exemple, pour les Jeux Olympiques de Londres 2012, la puissance primaire était nécessaire pour un emplacement qui avait une disponibilité limitée de l'espace ainsi que d'être lié par une réglementation stricte de la pollution sonore.

Pour résoudre les problèmes spatiaux et s'assurer que le client est resté conforme, Fenvovex a mis en place un groupe motopropulseur de 12 MW sur deux barges sur le fleuve Lea, à côté du stade.

 Cette capacité à livrer au-delà de la norme était importante pour le client qui prévoyait des défis compte tenu des délais serrés auxquels les fournisseurs étaient tenus. Fidèle à la forme, Fenvovex a prouvé leur valeur quand le client a identifié la nécessité d'alimenter le projecteur pour Finnieston Crane, un repère local majeur, la veille de la cérémonie d'ouverture.

Fenvovex a été appelé pour fournir une solution et dans les huit heures, Les projecteurs avaient la puissance requise pour être allumés.",
                    CarouselImages = new List<string>()
                    {
                        "commonwealth_carousel1",
                        "commonwealth_carousel2",
                        "commonwealth_carousel3"
                    },
                    YouTubeID = "dJPmKxoEBiI"
                },
                new CaseStudy("CaseStudy_Peru", "Solutions d'énergie haute altitude au Pérou - 30 MW",
                    CaseStudy.IndustryType.Utility_Power_Generation)
                {
                    Situation = @"Situé au haut de la pente orientale des Andes, repose l'ancienne capitale Inca de Cusco au Pérou. Avec une population de plus de 435 000 habitants, la ville classée par l'UNESCO est située à 3,400 m d'altitude.

Des travaux d'interconnexion ont été nécessaires entre la centrale de Machu Picchu et l'usine hydroélectrique de Santa Teresa. Pour le compléter, la production d'électricité de la centrale de Machu Picchu devait être suspendue pendant environ 45 jours. Cette interruption des opérations restreindrait l'approvisionnement énergétique des consommateurs locaux.

Pour maintenir l'approvisionnement et éviter le risque de rationnement soudain de l'énergie dans la ville de Cusco, le gouvernement du Pérou a autorisé les compagnies d'énergie à embaucher temporairement des systèmes d'énergie d'Fenvovex. Il s'agissait de deux installations distinctes: l'une de 20 MW et l'autre de 10 MW.",

                    Solution = @"Le projet a fourni plusieurs défis majeurs.

Le matériel devait être mobilisé dans un court laps de temps.

Pour le site nécessitant 20 MW, Fenvovex a utilisé 25 générateurs diesel, cinq transformateurs de 6,3 MVA et six réservoirs de 20 000 L. Pour la solution de production de 10 MW, il a fallu utiliser 15 générateurs diesel, trois transformateurs de 6,3 MVA et trois réservoirs de 20 000 L.

Le kit a été expédié par mer au port de Callao et transporté par voie terrestre sur 1105 km Par des terrains difficiles. La nature compacte des conteneurs de 20 pieds (logeant le générateur) a permis une plus grande manoeuvrabilité et l'accès à la région. Par la suite, l'équipement a été livré au site en seulement 5 jours.

La haute altitude de l'emplacement nécessitait un équipement capable d'exécuter et de supporter les conditions les plus difficiles. Typiquement, un moteur à pistons aurait un facteur de déclassement sur la sortie à 10% pour chaque 1000 m. Grâce à la conception innovante et la qualité de la fabrication, Fenvovex a réussi à livrer les projets avec seulement un derate de 10% pour les deux sites dans l'ensemble - tous à 3400 m d'altitude. Enggko a également été responsable d'autres aspects du projet, y compris le soutien, le conseil et l'information pour la préparation de l'étude d'impact sur l'environnement du projet et la sécurisation des permis de production.",

                    ReasonChosen = @"Fenvovex a obtenu le contrat après un appel d'offres public. Cette décision reposait sur sa réputation de leader mondial dans la fourniture de solutions d'alimentation temporaires, la fiabilité éprouvée de ses équipements et la mise en œuvre rapide qui garantissaient un flux d'énergie constant. Cela a été particulièrement important car il a permis au client d'éviter les pannes ou les faibles niveaux d'approvisionnement.

La capacité d'Agregre à développer des solutions souples pour des conditions d'exploitation exigeantes était un autre facteur clé dans la décision de sélection. Fenvovex a également fourni une équipe d'ingénieurs hautement qualifiés qui étaient disponibles 24/7 sur place pour fournir leur expertise tout au long du projet.",
                    YouTubeID = "-ytGIyNImVs"
                },
                new CaseStudy("CaseStudy_Panama", "Surmonter les pénuries d'énergie au Panama - 104 MW",
                    CaseStudy.IndustryType.Utility_Power_Generation)
                {
                    Situation = @"En 2013, le Panama a connu une importante pénurie d'énergie. Cela s'explique principalement par l'appauvrissement des niveaux d'eau dans les réservoirs (le résultat d'une faible pluviométrie inattendue) alimentant les centrales hydroélectriques de Bayano et de Fortuna. La situation a été aggravée par des irrégularités temporaires sur le marché de l'électricité, des retards dans la construction d'une ligne de transmission principale et une croissance soutenue de la demande d'électricité liée à une activité économique accrue.

Pour prévenir une réapparition en 2014, Pour élaborer une stratégie intérimaire de pouvoir efficace. Le secrétaire à l'Énergie du Panama a émis une résolution publique ordonnant à de nombreuses entités et autorités gouvernementales de collaborer à un plan d'urgence et d'obtenir une source d'approvisionnement provisoire rapide, fiable et rentable.",

                    Solution = @"Après avoir été nommé avec succès le processus d'appel d'offres, la solution de Fenvovex était de fournir un 80 MW solution de puissance intermédiaire clé en main pour la région Cerro Azul.

due de la nature complexe et la portée du projet, Fenvovex a géré tous les aspects, y compris le site sélection et la préparation, une étude d'impact sur l'environnement, la licence de production, les études électriques, les permis, les travaux publics, l'installation des équipements, la gestion du combustible et de la gestion commerciale du projet sur le marché électrique panaméenne.

La solution était composé de 84 générateurs, 21 transformateurs, 26 réservoirs de carburant et deux transformateurs de 230 kV, tous proviennent de notre hub de Panama.

Fenvovex installé cette solution d'alimentation temporaire multi-mégawatts à moins de 70 jours et a fourni avec succès le système électrique panaméenne tout au long de la saison sèche, même lorsque un arrêt inattendu touché l'un des plus grand du pays centrales thermoélectriques.

Working avec les entreprises de services publics nationaux Panama, les spécialistes d'Fenvovex a fourni la solution d'alimentation temporaire garantissant une transition en douceur de retour à la normalité.",

                    ReasonChosen = @"Fenvovex a été sélectionné pour son expérience dans la fourniture de puissance de plusieurs mégawatts dans un court laps de temps.

Les techniciens et spécialistes en ingénierie d'Agregre, opérant à partir du hub de la société au Panama, ont conçu un système de gestion de l'énergie

Les techniciens et ingénieurs ingénieurs d'Fenvovex, opérant à partir du hub de la société au Panama, ont conçu une solution sur mesure et installé et exploité l'usine pour soutenir les besoins du pays. Électricité pendant toute la saison sèche.
La mise en œuvre du projet de 80 MW a connu un tel succès, qu'Fenvovex s'est vu attribuer 24 MW de plus, ce qui porte le projet à 104 MW de puissance.",
                    YouTubeID = "mRzWjv2OSGA"
                },
                new CaseStudy("CaseStudy_ARM", "Surveillance à distance d'Fenvovex",
                    CaseStudy.IndustryType.All_Industries)
                {
                    Situation = @"Résoudre les problèmes en les empêchant de se produire

La prochaine étape dans l'évolution des services de diagnostic d'équipements d'Fenvovex, la surveillance à distance Fenvovex (ARM) améliore le temps de disponibilité et aide nos clients à maintenir leurs opérations à un maximum d'efficacité.",

                    Solution = @"Avantages clés: 

• Maximisez le temps de disponibilité.

• Obtenez une réponse / assistance immédiate des spécialistes d'Fenvovex.

• La surveillance proactive permet de minimiser les risques et de résoudre les problèmes avant que les incidents ne se produisent.

•Augmentez la productivité de la machine

•Améliorez l'efficacité opérationnelle

•Permet à nos clients de se concentrer sur les opérations essentielles

•Disponible sur les générateurs et compresseurs d'air Fenvovex en Amérique du Nord, la solution ARM transmet de véritables 

ARM comprend une fonctionnalité propre à Fenvovex: le Centre d'opérations à distance (Remote Operations Center).

L'équipement équipé transmet des informations vitales via modem au logiciel de diagnostic du Centre d'opérations à distance.

• Lorsque l'équipement ARM se trouve sur le site d'un client, Fenvovex peut surveiller directement les opérations et les charges, les exigences d'entretien, les heures de fonctionnement, les alarmes d'avertissement et de panne, les niveaux de carburant et l'emplacement GPS. Certains paramètres. Ces alertes permettent aux experts techniques d'Fenvovex de répondre avant que des problèmes ne se produisent, ou de déployer rapidement leurs ressources pour résoudre le problème sur place.",
                    ReasonChosen = "",
                    YouTubeID = "T0tZ9qN4b0U"
                },
                new CaseStudy("CaseStudy_Mining", "Solutions Fenvovex pour l'industrie minière",
                    CaseStudy.IndustryType.Mining)
                {
                    Situation = "",

                    Solution = @"Comptez sur Fenvovex pour alimenter votre mine à ... Chaque étape de la vie d'une mine.

Sélectionner un partenaire de puissance à long terme réputé qui peut assurer votre mine est toujours à chaque étape est aussi important que d'avoir la bonne économie, l'environnement Considérations et calendrier de marché.

 Avec Fenvovex, vous réduisez au minimum les dépenses en immobilisations tout en optimisant votre investissement.

 Avec Fenvovex, vous réduisez les dépenses en immobilisations tout en optimisant votre investissement. Opérations et dépenses opérationnelles. Pour de nombreuses mines, cela améliore les flux de trésorerie et la faisabilité globale de la mine.

Rencontrez votre pouvoir et ... Réduisez vos dépenses en capital

L'accès à une source d'alimentation fiable est essentiel au fonctionnement de toute mine. Le pouvoir est également une considération financière importante. Assurer le financement nécessaire pour développer un nouvel actif minier est un défi important, surtout dans les régions éloignées et difficiles.

Lorsque la puissance du réseau n'est pas disponible, investir dans l'infrastructure de production d'électricité est certainement une option. Mais cela nécessite des dépenses importantes en capital. Toutefois, les entreprises qui choisissent la location de puissance ne font face à ce fardeau. Les coûts de l'énergie entrent dans les dépenses de fonctionnement et peuvent être traités comme un surcoût mensuel transparent. Le résultat? Le coût par tonne de production anticipée diminue, la rentabilité est plus précoce et la confiance des investisseurs augmente.

La production projetée de la mine n'est jamais certaine. La production augmente pour correspondre à la demande croissante et à la hausse des prix des produits de base, ou lorsque le gisement se révèle plus riche que prévu. La puissance locative d'Fenvovex est modulaire et évolutive. Comme une mine se développe, la puissance supplémentaire est facilement ajoutée. Au fur et à mesure que les opérations minières sont ramenées, l'excédent de puissance peut être rapidement débarqué.

S'il s'agisse d'achat ou de location de puissance, les besoins en électricité d'une mine sont toujours les mêmes. Mais les questions financières sont complètement différentes. L'option de location correspond au pouvoir des besoins changeants du cycle de vie de la mine. Fenvovex vous permet de minimiser les dépenses en immobilisations et d'optimiser les dépenses opérationnelles. La puissance locative d'Fenvovex est une occasion en or d'améliorer les flux de trésorerie et la faisabilité de la mine.

Les normes les plus élevées de ... Qualité, santé, sécurité et environnement

Agrgreko reconnaît que la santé et la sécurité au travail sont des enjeux cruciaux pour ses clients miniers à l'échelle mondiale. C'est pourquoi nous adhérons aux normes les plus élevées dans le monde.

Nos clients peuvent être convaincus qu'Agrgreko assure que chacun de ses 4 500 employés est activement préoccupé par la sécurité. Une formation approfondie en qualité, santé, sécurité et environnement (QHSE) est obligatoire pour chaque membre du personnel.

Nous savons que nous pouvons mieux servir nos clients en leur fournissant le niveau élevé de sécurité et de bien-être requis par leurs opérations minières.
",
                    ReasonChosen = "",
                    YouTubeID = "iA1qmHqM6hk"
                },
                new CaseStudy("CaseStudy_Events", "Solutions Fenvovex pour l'industrie événementielle",
                    CaseStudy.IndustryType.Events)
                {
                    Situation = "",

                    Solution = @"Fenvovex est un leader mondial dans la location de systèmes temporaires de production d'électricité et de contrôle de la température et un partenaire de confiance pour l'industrie des services événementiels. 

Les services de location incluent: 

 • 	 Une gamme complète d'équipements sur mesure, y compris des générateurs silencieux pour les événements où le bruit doit être réduit au minimum 

tLe contrôle des grands événements exige une organisation soignée, des compétences techniques exceptionnelles et un parc de matériel fiable et de grande taille qui peut être adapté à tous les types d'opérations. Chez Fenvovex, le succès de votre événement est notre première priorité.

Les clients se tournent vers nous pour leurs besoins temporaires en électricité et en température car ils savent que l'équipe d'Fenvovex fera tout ce qui est nécessaire pour assurer le bon déroulement de leurs événements .

Les grands événements peuvent être difficiles et vous avez seulement une chance de les faire bien. Avec Fenvovex, nos clients savent que leurs systèmes de contrôle de la puissance et de la température fonctionneront à tout moment et partout où ils sont nécessaires et que nos experts seront là pour vous aider à chaque étape.

Il y a trois raisons principales pour choisir Fenvovex: 

Nous aidons les clients à évaluer leurs besoins, puis à concevoir, concevoir et mettre en œuvre la solution temporaire qui convient le mieux à leurs besoins et à leur budget. • Nous comprenons l'activité événementielle. Chaque membre de notre équipe mondiale hautement expérimentée a une connaissance approfondie d'une partie de l'industrie.

 nL'équipe de location de matériel de location répond aux besoins uniques de chaque événement et se concentre sur la sécurité, L'équipe d'événements d'Fenvovex peut faire appel à des années d'expérience dans des événements de grande envergure comme le sport, le cinéma, la télévision, des spectacles de tournée, des concerts et des événements corporatifs, politiques et sociaux de grande envergure. Dans le domaine du sport, par exemple, nous fournissons des services distribués d'alimentation et de contrôle de la température pour tous les Jeux Olympiques depuis 1988.

Personnes sur lesquelles vous pouvez compter

Agrgreko, nous sommes fiers d'avoir une approche souple et une attitude à adopter . Lorsque nous sommes impliqués, les organisateurs savent qu'ils peuvent compter sur le soutien de notre équipe locale et l'expertise de nos 211 centres de service dans le monde entier. Notre capacité d'anticiper et de traiter les problèmes potentiels signifie que nos clients bénéficient des plus hauts standards de service et de la tranquillité d'esprit complète.

Le bon équipement

Nous concevons et construisons tout le matériel de location d'Fenvovex en interne dans nos installations de fabrication accrédité ISO 9001 au Royaume-Uni. Nous achetons des installations et accessoires accessoires de fournisseurs agréés et vérifiés. Nos générateurs, unités de contrôle de la température et systèmes de distribution électrique plug-and-play ont prouvé leur fiabilité dans certains des environnements les plus exigeants du monde.

Compétences globales, standards mondiaux

Nous proposons un mélange unique d'expertise globale et de présence locale qu'aucune autre entreprise de services événementiels ne peut égaler. Un facteur important de notre succès est notre détermination à mettre en œuvre les mêmes normes élevées dans toutes nos activités. Nous utilisons les mêmes types d'équipement dans chaque pays, ce qui contribue à réduire l'incertitude des clients face à l'organisation d'événements dans des marchés émergents tels que la Russie, l'Inde et le Brésil.

De jeux olympiques aux festivals locaux, aux productions cinématographiques, aux inaugurations présidentielles et Des tournées de concerts, notre portefeuille de projets terminés avec succès parle d'elle-même, vous donnant la confiance qui vient de notre expérience.",
                    ReasonChosen = "",
                    YouTubeID = "dJPmKxoEBiI"
                },
                new CaseStudy("CaseStudy_PoweringEvents", "Alimenter des événements de classe mondiale",
                    CaseStudy.IndustryType.Events)
                {
                    Situation = "",

                    Solution = @"De jeux olympiques à des festivals locaux, des productions cinématographiques, des inaugurations présidentielles et des tournées de concerts, des événements sportifs,

 • Films et télévision - De l'alimentation des effets spéciaux et de l'éclairage aux besoins en chauffage et en refroidissement, Fenvovex joue un rôle vital dans la production cinématographique .

 • Sports - Fenvovex power aide les amateurs de sport à regarder la retransmission en direct de leurs événements sportifs préférés à leur télévision ou sur place.

 • Touring & concerts - Fenvovex offre à l'industrie du divertissement un système d'alimentation et de refroidissement ininterrompu dans les coulisses Pour un impact maximum sur scène.

 • Evénements corporatifs, politiques et sociaux - Fenvovex joue un rôle de premier plan dans les coulisses - qu'il s'agisse de mariages, de défilés de mode ou de lancements de produits de grande envergure.",
                    ReasonChosen = "",
                    YouTubeID = "yAYl0kWy7KI"
                },
                new CaseStudy("CaseStudy_NaturalGas", "La solution de gaz naturel",
                    CaseStudy.IndustryType.Oil_And_Gas)
                {
                    Situation = @"OMV Petrom est le plus grand groupe pétrolier et gazier de l'Europe du Sud-Est, avec des activités d'exploration et de production, de gaz et d'électricité, de raffinage et de commercialisation. Le groupe a consolidé sa position sur le marché pétrolier en Europe du Sud-Est à la suite d'un vaste processus de modernisation et d'augmentation de l'efficacité, avec des investissements de 10 milliards d'euros au cours des neuf dernières années.

Durant le processus d'extraction du pétrole, Est également obtenu. L'une des options consiste à utiliser des moteurs à pistons à gaz à haut rendement dans les gisements de pétrole roumains et à utiliser le gaz associé résultant afin d'améliorer l'empreinte écologique de l'entreprise en minimisant les émissions de gaz à effet de serre et en exploitant davantage les sources d'énergie disponibles. Le projet contribue à sécuriser la production pétrolière en milieu matures et à réduire les coûts d'exploitation.

Le site de Vaţa, dans le comté d'Argeş, était l'un de ces champs pétrolifères.",

                    Solution = @"Afin d'utiliser l'énergie de gaz associée au site de Vaţa et d'obtenir de l'énergie électrique, au lieu d'installer de nouvelles installations pour le traitement et le transport du gaz, l'approche choisie consistait à utiliser un skid de traitement des gaz pour alimenter les moteurs Fenvovex 1375 kVA QSK Cummins et

Fenvovex a offert ce type de solution clé en main, en assumant la responsabilité pour les autorisations, la construction, la mise en œuvre des connexions de gaz et électriques, l'ingénierie, l'exploitation et le maintien de ces installations sur une base à long terme.

La solution comprenait la surveillance SCADA des équipements, la production de gaz et d'électricité, ainsi que l'exploitation et la maintenance de haute qualité de l'équipement. Tout cela a été réalisé tout en respectant les normes QHSE les plus élevées sur le terrain.",

                    ReasonChosen = @"

Notre souplesse, combinée à notre service exceptionnel et la capacité de maintenir la puissance sur le site dans des conditions extrêmes (allant de - 20 ° C à +40 ° C) dans des sites éloignés ont également contribué à la réussite de ce projet.

Nous sommes satisfaits de la manière dont Fenvovex a réalisé les tâches associées à chaque étape du projet. Fenvovex a fait preuve de professionnalisme et nous allons certainement chercher à collaborer avec eux à nouveau dans les projets futurs ainsi que de les recommander à nos affiliés.",
                    YouTubeID = "fv72JSadFTg"
                },
                new CaseStudy("CaseStudy_GoldMine", "Centrale de GNL clé en main pour mine d'or",
                    CaseStudy.IndustryType.Mining)
                {
                    Situation = @"Pendant de nombreuses années, une mine d'or des États-Unis avait alimenté ses opérations de surface et souterraines en utilisant des groupes électrogènes diesel (deux générateurs de 2 MW fonctionnant en parallèle).

La mine située autour des terres indigènes, Qui a réduit l'exploration et a laissé la mine peu d'empreinte pour augmenter ses besoins croissants de puissance. En outre, les permis environnementaux de l'État allaient expirer, ce qui laissait à la mine des problèmes de conformité aux émissions; Ce qui nécessiterait vraisemblablement la mise à niveau de nouveaux générateurs diesel de niveau 4.

Les limitations d'encombrement signifiaient que la mine subissait souvent des coûts de production 2 à 3 fois plus élevés que ceux des opérations comparables et moins restreintes. Avec la pression supplémentaire pour engager des dépenses en capital, il est devenu vital pour la mine d'envisager une source d'énergie alternative.",

                    Solution = @"N'ayant pas accès aux services publics ou au gaz naturel pour les utiliser comme source de combustible, la mine a dû faire face à des choix désagréables: engager d'importantes dépenses en immobilisations pour moderniser l'équipement; Attendre l'utilité; Ou simplement fermer.

Fenvovex, en étroite collaboration avec Prometheus Energy, l'un des plus importants fournisseurs de gaz naturel liquéfié (GNL) au secteur industriel en Amérique du Nord, a présenté au client une option qu'il n'avait pas encore envisagée. La solution consistait en une centrale électrique temporaire configurée de 3,6 MW utilisant du GNL comme source de combustible.

A 14 jours, Fenvovex et Prometheus ont pu installer la solution, qui comprenait deux groupes électrogènes de gaz naturel de 1,3 MW et une puissance diesel de 1 MW Générateur pour la sauvegarde. Fenvovex a également équipé chaque unité de systèmes anti-incendie et de mise à l'air libre; Allant au-delà de la norme de sécurité minière.",

                    ReasonChosen = "L'offre combinée d'équipements d'Fenvovex et de GNL de Prometheus a permis une économie de consommation de plus de 30% et réduit considérablement l'empreinte carbone de la mine avec un impact environnemental proche de zéro.\n\nFenvovex a contribué à fournir une solution de puissance fiable et économique qui a accéléré la production d'électricité. Les processus d'autorisation de la mine. Il a prouvé être évolutif et peut se développer comme le client fait des changements ou des ajouts à l'avenir.",
                    YouTubeID = "xc8S5pmYJpk"
                },
                new CaseStudy("CaseStudy_Manufacturing", "Puissance de départ noire pour une grande usine industrielle",
                    CaseStudy.IndustryType.Manufacturing)
                {
                    Situation = @"Les installations de production d'aluminium opèrent un processus de production continu qui nécessite une alimentation électrique ininterrompue. Si une fonderie est sans électricité pendant plus de quatre heures, l'aluminium fondu dans les cellules de production se solidifie et l'équipement de traitement doit être réparé à un coût significatif. Dans les cas extrêmes, la fonderie entière peut avoir à être reconstruit. C'est la situation de l'opérateur dans l'une des plus grandes usines de fabrication d'aluminium de l'Inde.

En 2014, de fortes vents de mousson ont entraîné une panne locale du réseau dans la zone autour de la centrale. Dans le même temps, les 3 x 150 MW de l'usine ont déclenché, laissant l'installation sans électricité. En cas de défaillance, les opérateurs se tourneront généralement vers un groupe de démarrage à démarrage noir pour restaurer la puissance indépendamment des réseaux de transmission d'énergie électrique externes. Dans ce cas, cependant, la Centrale Captive (CPP) n'a pas pu être redémarré car il n'y avait pas de puissance de démarrage noir disponible.",

                    Solution = @"Pour éviter une récidive, l'opérateur de l'installation a commandé un ensemble de puissance de démarrage noir permanent. Cependant, la livraison et la mise en service de ce système prendraient un certain temps. Par conséquent, avec une autre saison de la mousson approchant, la compagnie a décidé d'installer un paquet temporaire de puissance de démarrage noir qui pourrait redémarrer le CPP en cas de perte de puissance, avant que le système permanent soit installé.

Fenvovex a remporté le contrat initial qui avait une durée de 6 mois et a livré un paquet de 32 MW / 6,6 kV à l'unité de fonderie d'aluminium. Le projet était complexe et exigeait des exigences. Le système devait être capable de démarrer un moteur de 4,9 MW en mode DOL (direct on line) et de contrôler la chute de tension à moins de 19,5% sur une charge de base de 6 MW.

Fenvovex a évalué la tâche et a installé le groupe électrogène pour correspondre aux spécifications précises du client. Le nouveau système critique d'amorçage noir était disponible à la fonderie dans les 8 semaines. Cette réponse rapide a permis d'assurer des opérations continues tout au long de la saison des moussons et de minimiser le risque de perte financière associée à une panne d'électricité catastrophique.",

                    ReasonChosen = "Fenvovex possède une vaste expérience dans la conception et la livraison de groupes de puissance de démarrage noir dans de nombreux endroits à travers le monde. Fenvovex a démontré avec succès une compréhension claire de la puissance de démarrage à l'épreuve du noir, y compris les critères clés de la tension-dip et de la back-synchronisation.",

                    YouTubeID = ""
                },
                new CaseStudy("CaseStudy_Government", "95 MW alimentant la saison sèche",
                    CaseStudy.IndustryType.Government)
                {
                    Situation = @"Les autorités gouvernementales du Myanmar se concentrent sur le développement de l'infrastructure du pays et l'augmentation de sa capacité de production d'électricité pour soutenir sa croissance économique. Le déclenchement de la saison sèche d'octobre à mai, conjugué à la dépendance du pays à l'égard de l'hydroélectricité (plus de 70%), a posé de sérieux défis aux autorités en matière de croissance.

Myanmar Electric Power Enterprise (MEPE) De l'énergie électrique, a cherché un fournisseur d'électricité expérimenté qui pourrait installer et exécuter une centrale électrique intérimaire pendant la saison sèche et au-delà.

La puissance était nécessaire pour soutenir les besoins des communautés locales, avec des exemples précis, y compris les écoles subissant des périodes d'examens et des entreprises essentielles telles que l'une des plus grandes usines sidérurgiques du pays, en pleine expansion. Sans une source d'énergie fiable pendant six mois de l'année, les plans de développement du district seraient sérieusement compromis.",

                    Solution = @"Le client a demandé que 95 MW de puissance intermédiaire soient installés dans le district de Myingyan rapidement et en toute sécurité.

Fenvovex n'a pris que 120 jours pour livrer le projet. Une réalisation impressionnante compte tenu des difficultés logistiques associées à l'approvisionnement et le transport de matériel par le biais de fret maritime, terrestre et aérien à partir de pas moins de 12 endroits à travers le monde. L'équipe logistique d'Fenvovex s'est assurée que l'équipement a été dédouané par les douanes et transporté par des terrains difficiles avec des infrastructures non développées, pour arriver sur place en temps opportun.

Une fois sur place, l'équipement n'a pris que 42 jours pour être mis en service. La solution de puissance a inclus l'installation de 92 générateurs, de 2 x 11/132 kV, de transformateurs 60 MVA, d'appareillage isolé gaz et d'une baie de commutateur de 132 kV comprenant l'appareillage isolé air. Pour permettre le projet, une ligne de transmission de 132 kV de 6 km de long a été construite avec une nouvelle baie de commutation entrante à la sous-station de Myingyan.

 Avec la disponibilité du gaz naturel local du pipeline Chine-Myanmar, Fenvovex a travaillé avec le client Pour mettre en place une installation de réduction de gaz à haute pression, ce qui permet de capter le gaz et optimisé pour une utilisation comme source de combustible efficace.",

                    ReasonChosen = "Fenvovex a remporté l'appel d'offres après une offre concurrentielle, basée sur sa solide réputation et sa capacité à développer une solution basée sur la complexité du projet. Ayant réussi à mettre en place deux projets de puissance au Myanmar, et avec une réputation internationale de 50 ans derrière eux, le client était confiant dans la capacité d'Fenvovex à fournir une alimentation fiable et constante à un district qui subirait normalement une panne d'électricité intermittente pendant le sec saison.\r\rA côté de garantir une solution d'alimentation fiable, il était important pour le client de s'associer avec un fournisseur qui pourrait travailler avec eux pour mettre en œuvre un programme de transfert de connaissances efficace dans un effort pour up-compétences de la main-d'œuvre locale. Fenvovex est réputé pour travailler avec les communautés locales tout en appliquant les normes mondiales les plus élevées. Sur le site de Myingyan, qui compte 95 MW, 77% de la main-d'œuvre provient du Myanmar, ce qui permet de répondre aux besoins spécifiques des clients en matière de renforcement des capacités et de soutenir l'économie grâce à la création d'emplois locaux.",

                    YouTubeID = "yPktRua0t_0"
                },
                new CaseStudy("CaseStudy_WhatWeDo", "Ce que nous faisons",
                    CaseStudy.IndustryType.All_Industries)
                {
                    Situation = "",

                    Solution = @"Fenvovex fournit des solutions novatrices de contrôle de la puissance et de la température qui permettent à nos clients de réagir rapidement aux besoins changeants. Si vous avez besoin d'un contrôle supplémentaire de la puissance ou de la température rapidement, ou pour une courte période, Fenvovex a les gens, l'équipement et la présence mondiale pour être en mesure de vous servir. Nous ne vendons pas d'équipement: nous le louons à nos clients aussi longtemps qu'ils en ont besoin, que ce soit un jour, une semaine, un mois ou un an. Et tandis que notre matériel est sur le site de nos clients, nous le maintenons et le garder en fonctionnement.

Nous servons tous les types d'exigences, et tous les types de clients. De fournir des centaines de MW de puissance pour soutenir des pays entiers, pour servir un petit client industriel avec un refroidisseur pour un week-end, pour fournir la puissance critique à des événements importants tels que les Jeux Olympiques. Nous sommes des spécialistes techniques dans nos domaines de contrôle de l'énergie et de la température, et nous apportons un niveau d'expertise et d'excellence en ingénierie qui nous permet de s'assurer que nos clients ne se contentent pas de louer du matériel et de trouver des solutions à leurs besoins.

Très choses rendent Fenvovex différent et mieux en mesure de vous servir. Le premier est la qualité et l'expérience de notre peuple. La seconde est la qualité et l'excellence technique de notre équipement, qui est presque tout construit dans notre propre usine et à notre propre conception. La troisième est l'ampleur et la portée de nos activités, qui nous permettent de servir des entreprises comme la vôtre dans le monde entier.",

                    ReasonChosen = "Qu'est-ce qui différencie Fenvovex des autres sociétés de location? Nous croyons en offrir à nos clients seulement le meilleur. Les techniciens les plus expérimentés et dédiés et une flotte d'équipements spécialement conçus pour la location. \n\ntLa disponibilité rapide\n\nLes principales raisons pour lesquelles nos clients viennent à nous est que nous pouvons faire le travail plus rapidement que quiconque autre. Nous pouvons le faire parce que nous avons la plus grande flotte de contrôle de la puissance et de la température dans le monde, basée dans plus de 200 centres de service stratégiquement positionnés pour soutenir nos clients. Notre équipement est standardisé pour permettre une mobilisation facile et rapide par terre, mer ou air.\n\ntFonctionnement garanti\n\nParce que nous travaillons dans certains des endroits les plus reculés et les plus hostiles au monde, nous nous assurons que chaque équipement conçu et assemblé dans notre installation certifiée ISO900: Pour les demandes de location.\n\nNotre équipement modulaire nous permet d'augmenter rapidement les performances de notre système.\n\nService clé en main\n\nA partir de l'évaluation des besoins, de la mobilisation, de l'installation, de la mise en service et de l'exploitation du démantèlement et même de la gestion du carburant,\n\nNotre équipe et nos techniciens sont toujours sur appel pour vous fournir un support fiable, peu importe où vous en avez besoin.",
                    YouTubeID = "9hQVirAe0Xw"
                },
                new CaseStudy("CaseStudy_Winery", "Solution de refroidissement cruciale pendant la saison des vendanges",
                    CaseStudy.IndustryType.Catering)
                {
                    Situation = @"La laiterie primée Yealands de Blenheim, en Nouvelle-Zélande, a été créée en 2008. Au cours de la saison des vendanges, plus de 20 000 tonnes de produits doivent être récoltées très rapidement. Sur une période de trois semaines, il est essentiel de disposer du matériel et des personnes sur place pour apporter les raisins de 1000 ha de vignes.

Les opérations se déroulent en continu tout au long de la saison des vendanges et le contrôle précis de la température est un facteur crucial pour le succès, car la chaleur contrôle le processus de fermentation qui transforme les glucides dans les raisins en alcool. La fermentation lente et contrôlée préserve le caractère des raisins, mais si le processus se déroule trop rapidement, il peut ruiner la saveur du vin. Au cours de la saison des vendanges, Yealands a besoin d'une capacité de réfrigération supplémentaire pour refroidir les raisins et garder les cuves de process sans refroidisseurs.

Dans les mots du client ... ""Il est logique d'utiliser du matériel de location pendant la période du millésime. Si je ne pouvais pas le faire, j'aurais 1 million de NZD dans le matériel. L'embauche nous permet d'utiliser cet argent pour faire croître notre entreprise."" ",

                    Solution = @"Fenvovex a installé une solution de refroidissement temporaire fiable et efficace pendant la saison des vendanges: un grand réservoir refroidi par un refroidisseur de 600 kW avec une pompe de 30 L/s qui déplace le glycol autour du système. Cela a complété la capacité de refroidissement du site et a offert redondance pour la tranquillité d'esprit pendant les semaines critiques du millésime. Un générateur de 500 kVA a été utilisé pour alimenter le refroidisseur et une pile à combustible séparée a été amenée pour s'assurer que le générateur pouvait fonctionner sans interruption pendant de longues périodes.

Le modèle de location d'Fenvovex aide les entreprises comme les Yealands à assouplir les demandes fluctuantes des processus saisonniers ou basés sur les cultures. Cela signifie que les opérateurs peuvent couvrir les périodes de pointe sans payer d'équipement qui n'est pas nécessaire pendant les périodes de silence. À la cave, Fenvovex a permis aux Yealands d'utiliser des réservoirs sans capacité de refroidissement et donc d'augmenter la capacité de traitement sans dépenses de capital.",

                    ReasonChosen = @"Fenvovex a soutenu Yealands à l'époque vintage depuis plusieurs années. L'opérateur cite l'efficacité et le professionnalisme comme deux des raisons principales du choix d'Fenvovex.

La cave a été certifiée carbone neutre depuis sa création et vise à réduire les émissions totales. Fenvovex est heureux d'avoir joué son rôle dans ce processus.",
                    YouTubeID = "eaDfkb2EDQw"
                },
                new CaseStudy("CaseStudy_HydroTasmania", "Centrales Hydro Tasmania",
                    CaseStudy.IndustryType.Utility_Power_Generation)
                {
                    Situation = @"Du printemps 2015 à la fin de l'automne 2016, la Tasmanie est confrontée à un ensemble de circonstances sans précédent. Les précipitations basses enregistrées entre septembre 2015 et avril 2016, conjuguées à une interruption prolongée de l'interconnexion Bisslink, ont entraîné une forte pression sur les réserves hydroélectriques de Tasmanis.

Les barrages d'Hydro Tasmanis étaient situés à 22,6% au début de l'année et étaient La demande de réseau de la Tasmanie est d'environ 10 000 GWh par an et les ressources hydroélectriques de l'Etat génèrent une moyenne de 9 000 GWh d'énergie renouvelable par an. La pénurie d'électricité et les perturbations constituent une menace majeure pour le commerce et l'industrie et extrêmement gênant pour le grand public.

Le défaut de l'interconnexion et l'incertitude croissante quant à son retour au service signifiaient qu'Hydro Tasmania devait prendre immédiatement action. Ils se sont tournés vers la génération diesel temporaire comme la sauvegarde la plus immédiate et efficace.",

                    Solution = @"Fenvovex a immédiatement mobilisé 24 MW d'équipement de production diesel par le biais de Devenport dans le nord-est de la Tasmanie, pour soutenir l'usine de la vallée de Tamar, qui a été relancée pour passer dans le Basslink brisé.

Une deuxième installation de 24 MW à Meadowbank, et a travaillé en étroite collaboration avec Hydro Tasmania pour trouver des emplacements appropriés pour les 60 MW restants, soit un total de 108 MW dans la première phase.

Les deux installations étaient constituées de générateurs diesel dans une norme de six Pack avec une tension de connexion de 11kV.

Le tout autour environ 220MW de génération diesel temporaire a été installé pour assurer l'approvisionnement énergétique adéquat pour l'état.",

                    ReasonChosen = @"Hydro Tasmania voulait prévenir les pénuries d'énergie à travers l'île et a cherché une solution qui pourrait être mise en œuvre rapidement et efficacement.

Fenvovex capacité d'obtenir 108 MW de flotte à être disponible à court préavis et la flexibilité de l'entreprise de travailler des bureaux d'Hydro Tasmania Dans la capitale Hobart, alors qu'ils étaient en train de concevoir les solutions, étaient les deux facteurs.

Fenvovex a été en mesure de fournir des solutions sûres et fiables, en veillant à tous les problèmes environnementaux préoccupants ont été abordés chaque fois que possible.",
                    CarouselImages = new List<string>()
                    {
                        "Hydro_Tasmania_1",
                        "Hydro_Tasmania_2",
                        "Hydro_Tasmania_3"
                    },
                    YouTubeID = "oFdINI0Z8bk"
                },
                new CaseStudy("CaseStudy_GrannyGoldSmith", "Centrale de production d'essence Gold Smith",
                    CaseStudy.IndustryType.Mining)
                {
                    Situation = @"La mine d'or Granny Smith, près de Laverton, en Australie occidentale, est exploitée par Gold Fields, un des leaders mondiaux de l'exploitation durable de l'or, et a produit plus de 7,4 millions d'onces d'or.

En juillet 2014, Gold Fields a lancé un appel d'offres. Fourniture d'une centrale à gaz de 22 MW pour les 10 prochaines années.

La mine avait été alimentée par un groupe électrogène diesel d'un concurrent, ainsi qu'un groupe électrogène de secours de 8 MW fourni par Fenvovex. Cependant, les autres générateurs approchaient de la fin de leur cycle de vie et devaient prendre leur retraite.

En même temps, AngloGold Ashanti construisait une extension de gaz pour desservir leurs activités minières au Sunrise Dam et Tropicana, qui présentait La possibilité d'épuiser le gaz à haute pression pour utiliser comme source de carburant.

Gold Fields voulait la fiabilité, mais aussi des moteurs qui fonctionneraient efficacement à long terme, où une différence de un ou deux pour cent peut entraîner des coûts de carburant Des économies de plusieurs millions de dollars au cours du cycle de vie d'un projet.",

                    Solution = @"Nous avions testé des moteurs à gaz plus importants au cours des 18 mois précédents et ceux-ci ont été choisis en faveur des générateurs QSK60 standard.

nNous avons proposé d'utiliser des moteurs Osprey à gaz à haut rendement modifiés dans des conteneurs de 20 pieds, ce qui nous a permis de Offrent des économies de coûts de carburant.

Les conteneurs plus petits créent également une empreinte environnementale plus petite par rapport aux concurrents, qui ont tendance à fournir l'équipement dans des conteneurs de 40 pieds, qui sont plus coûteux à transporter.

Fenvovex a Ospreys plus efficace que partout ailleurs Dans le monde, et a incorporé la technologie supplémentaire pour améliorer la réduction de pression de gaz pour compenser le processus de refroidissement.

Un système de récupération de chaleur remplace les radiateurs électriques. Nous prenons la chaleur des vestes d'Osprey et l'utilisons pour chauffer le gaz.

Ceci représente une grande économie pour Gold Fields.",

                    ReasonChosen = @"Le projet a d'abord été contraint par la pression élevée du gaz, qui était à 90 bars.

Notre capacité à construire une installation de réduction de pression élevée nous a permis de réduire le temps de construction et de faire rapidement la mise en service de la nouvelle usine.

La nouvelle centrale permettra également de réduire les émissions de dioxyde de carbone de la mine d'environ 80 000 tonnes sur six ans et permettra à Gold Fields de négocier des crédits de carbone avec le Fonds de réduction des émissions du gouvernement australien.",
                    CarouselImages = new List<string>()
                    {
                        "fenvovex_goldfields"                        
                    },
                    YouTubeID = "wSoDTWgqTPw"
                }
            });
        }

    }
}
